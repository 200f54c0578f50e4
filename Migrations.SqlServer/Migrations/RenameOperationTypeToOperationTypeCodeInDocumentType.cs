/*
 * Renames the DocumentTypes column OperationType to OperationTypeCode on SQL Server, keeping its
 * data; Down does the reverse rename, so the two steps undo each other.
 */
using Microsoft.EntityFrameworkCore.Migrations;

#nullable disable

namespace Migrations.SqlServer.Data.Migrations
{
    /// <inheritdoc />
    public partial class RenameOperationTypeToOperationTypeCodeInDocumentType : Migration
    {
        /// <inheritdoc />
        protected override void Up(MigrationBuilder migrationBuilder)
        {
            migrationBuilder.RenameColumn(
                name: "OperationType",
                table: "DocumentTypes",
                newName: "OperationTypeCode");
        }

        /// <inheritdoc />
        protected override void Down(MigrationBuilder migrationBuilder)
        {
            // Down swaps name and newName, so rolling back restores OperationType for code built
            // against the earlier model.
            migrationBuilder.RenameColumn(
                name: "OperationTypeCode",
                table: "DocumentTypes",
                newName: "OperationType");
        }
    }
}
