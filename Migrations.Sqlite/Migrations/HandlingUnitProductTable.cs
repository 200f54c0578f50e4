/*
 * Creates the HandlingUnitProducts table in SQLite when the migration is applied and drops it when
 * the migration is rolled back.
 */
using Microsoft.EntityFrameworkCore;
using Microsoft.EntityFrameworkCore.Infrastructure;
using Microsoft.EntityFrameworkCore.Migrations;
using Microsoft.EntityFrameworkCore.Storage.ValueConversion;
using Shared.Data.DbContexts;
#nullable disable

namespace Migrations.Sqlite.Data.Migrations
{
    [DbContext(typeof(AppDbContext))]
    [Migration("20250429140500_HandlingUnitProductTable")]
    public partial class HandlingUnitProductTable : Migration
    {
        protected override void Up(MigrationBuilder migrationBuilder)
        {
            // Id is an auto-incrementing primary key, and HandlingUnitId and Count are required;
            // Count maps a short onto SQLite INTEGER. No foreign key or index is declared.
            migrationBuilder.CreateTable(
                name: "HandlingUnitProducts",
                columns: table => new
                {
                    Id = table.Column<long>(type: "INTEGER", nullable: false)
                        .Annotation("Sqlite:Autoincrement", true),
                    HandlingUnitId = table.Column<long>(type: "INTEGER", nullable: false),
                    Count = table.Column<short>(type: "INTEGER", nullable: false)
                })
                .PrimaryKey("PK_HandlingUnitProducts", x => x.Id);
        }

        protected override void Down(MigrationBuilder migrationBuilder)
        {
            // Rolling back drops the whole table, so every stored row is lost.
            migrationBuilder.DropTable(name: "HandlingUnitProducts");
        }
    }
}
