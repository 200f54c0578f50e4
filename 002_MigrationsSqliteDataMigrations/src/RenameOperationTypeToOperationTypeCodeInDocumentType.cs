#pragma warning disable CA1861
#pragma warning restore CA1861
#nullable disable

using Microsoft.EntityFrameworkCore;

namespace Migrations.Sqlite.Data.Migrations;

/// <inheritdoc />
[Microsoft.EntityFrameworkCore.Infrastructure.DbContext(typeof(Shared.Data.DbContexts.AppDbContext))]
[Microsoft.EntityFrameworkCore.Migrations.Migration("20250616171436_RenameOperationTypeToOperationTypeCodeInDocumentType")]
public partial class RenameOperationTypeToOperationTypeCodeInDocumentType : Microsoft.EntityFrameworkCore.Migrations.Migration
{
    /// <inheritdoc />
    protected override void Up(Microsoft.EntityFrameworkCore.Migrations.MigrationBuilder migrationBuilder)
    {
        migrationBuilder.RenameColumn(
            name: "OperationType",
            table: "DocumentTypes",
            newName: "OperationTypeCode");
    }

    /// <inheritdoc />
    protected override void Down(Microsoft.EntityFrameworkCore.Migrations.MigrationBuilder migrationBuilder)
    {
        migrationBuilder.RenameColumn(
            name: "OperationTypeCode",
            table: "DocumentTypes",
            newName: "OperationType");
    }
}
