/*
 * Seeds a single terminal screen row named PackingMaterialTransport into TerminalScreens, and Down
 * removes that row again on rollback.
 */
using Microsoft.EntityFrameworkCore.Migrations;

#nullable disable

namespace Migrations.Sqlite.Data.Migrations
{
    /// <inheritdoc />
    public partial class AddPackingMaterialTransportTerminalScreen : Migration
    {
        /// <inheritdoc />
        protected override void Up(MigrationBuilder migrationBuilder)
        {
            // The Id is a fixed Guid written as TEXT, and Down repeats the same literal, so
            // changing one without the other would stop rollback from finding the row.
            migrationBuilder.InsertData(
                table: "TerminalScreens",
                columns: new[] { "Id", "Name" },
                columnTypes: new[] { "TEXT", "TEXT" },
                values: new object[] { new Guid("6f1c2a7e-3b8d-4c59-9e21-0a4d5b7c8e13"), "PackingMaterialTransport" });
        }

        /// <inheritdoc />
        protected override void Down(MigrationBuilder migrationBuilder)
        {
            // Matches on Id alone, so the row is deleted even if its Name was edited after the
            // insert.
            migrationBuilder.DeleteData(
                table: "TerminalScreens",
                keyColumn: "Id",
                keyColumnType: "TEXT",
                keyValue: new Guid("6f1c2a7e-3b8d-4c59-9e21-0a4d5b7c8e13"));
        }
    }
}
