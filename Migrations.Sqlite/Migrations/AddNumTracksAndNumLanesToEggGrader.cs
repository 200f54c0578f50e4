/*
 * An Entity Framework Core migration for SQLite that adds two required integer columns to the
 * EggGrader table and removes them again on rollback.
 */
using Microsoft.EntityFrameworkCore.Infrastructure;
using Microsoft.EntityFrameworkCore.Migrations;
using Shared.Data.DbContexts;

#nullable disable

namespace Migrations.Sqlite.Data.Migrations
{
    /// <summary>
    /// Adds NumTracks and NumLanes columns to EggGrader table.
    /// </summary>
    [DbContext(typeof(AppDbContext))]
    [Migration("20250620145230_AddNumTracksAndNumLanesToEggGrader")]
    public partial class AddNumTracksAndNumLanesToEggGrader : Migration
    {
        /// <inheritdoc />
        protected override void Up(MigrationBuilder migrationBuilder)
        {
            // The column is non-nullable, so existing rows need a value; the default of 0 fills
            // them, which SQLite requires when adding a NOT NULL column.
            migrationBuilder.AddColumn<int>(
                name: "NumTracks",
                table: "EggGrader",
                type: "INTEGER",
                nullable: false,
                defaultValue: 0);

            // Same as NumTracks: existing rows start at 0.
            migrationBuilder.AddColumn<int>(
                name: "NumLanes",
                table: "EggGrader",
                type: "INTEGER",
                nullable: false,
                defaultValue: 0);
        }

        /// <inheritdoc />
        protected override void Down(MigrationBuilder migrationBuilder)
        {
            // Rolling back deletes any track and lane counts stored since Up ran.
            migrationBuilder.DropColumn(
                name: "NumTracks",
                table: "EggGrader");

            migrationBuilder.DropColumn(
                name: "NumLanes",
                table: "EggGrader");
        }
    }
}
