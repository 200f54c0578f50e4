#nullable disable

using Microsoft.EntityFrameworkCore;
using Microsoft.EntityFrameworkCore.Infrastructure;
using Microsoft.EntityFrameworkCore.Migrations;
using Shared.Data.DbContexts;

namespace Migrations.Sqlite.Data.Migrations;

/// <inheritdoc />
[DbContext(typeof(AppDbContext))]
[Migration("20250616171436_RenameOperationTypeToOperationTypeCodeInDocumentType")]
public partial class RenameOperationTypeToOperationTypeCodeInDocumentType : Migration
{
    /// <inheritdoc />
    protected override void Up(MigrationBuilder migrationBuilder)
    {
        // Same rename as the SQL Server migration of this name, keeping the column alike on both
        // providers.
        migrationBuilder.RenameColumn(
            name: "OperationType",
            table: "DocumentTypes",
            newName: "OperationTypeCode");
    }

    /// <inheritdoc />
    protected override void Down(MigrationBuilder migrationBuilder)
    {
        // Inverse of Up; the stored values are kept in both directions.
        migrationBuilder.RenameColumn(
            name: "OperationTypeCode",
            table: "DocumentTypes",
            newName: "OperationType");
    }
}
