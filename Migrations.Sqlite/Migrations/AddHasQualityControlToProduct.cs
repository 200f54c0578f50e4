/*
 * Moves the Cities table's link to Countries from the country_id column to a renamed country_uid
 * column that references Countries.uid. Up drops the old constraints, renames the column and its
 * index in place so stored values are kept, then adds the new foreign key. Down reverses this,
 * pointing the column back at Countries.id with cascading deletes.
 */
#pragma warning disable CA1861 // Prefer 'static readonly' fields over constant array arguments if the called method is called repeatedly and is not mutating the passed array

using Microsoft.EntityFrameworkCore.Infrastructure;
using Microsoft.EntityFrameworkCore.Migrations;
using Shared.Data.DbContexts;

namespace Migrations.Sqlite.Data.Migrations
{
    /// <inheritdoc />
    [DbContext(typeof(AppDbContext))]
    [Migration("20250509045547_AddHasQualityControlToProduct")]
    public partial class AddHasQualityControlToProduct : Migration
    {
        /// <inheritdoc />
        protected override void Up(MigrationBuilder migrationBuilder)
        {
            // Both foreign keys on country_id are dropped first, so no constraint still refers to
            // the column while it is renamed.
            migrationBuilder.DropForeignKey(
                name: "FK_Cities_Countries_country_id",
                table: "Cities");

            migrationBuilder.DropForeignKey(
                name: "FK_Cities_country_id",
                table: "Cities");

            migrationBuilder.RenameColumn(
                name: "country_id",
                table: "Cities",
                newName: "country_uid");

            migrationBuilder.RenameIndex(
                name: "IX_Cities_country_id",
                table: "Cities",
                newName: "IX_Cities_country_uid");

            // No onDelete is passed, so this key takes the builder's default action rather than
            // the cascade that Down restores.
            migrationBuilder.AddForeignKey(
                name: "FK_Cities_Countries_country_uid",
                table: "Cities",
                column: "country_uid",
                principalTable: "Countries",
                principalColumn: "uid");
        }

        /// <inheritdoc />
        protected override void Down(MigrationBuilder migrationBuilder)
        {
            migrationBuilder.DropForeignKey(
                name: "FK_Cities_Countries_country_uid",
                table: "Cities");

            // Down drops and recreates the index instead of renaming it back.
            migrationBuilder.DropIndex(
                name: "IX_Cities_country_uid",
                table: "Cities");

            migrationBuilder.RenameColumn(
                name: "country_uid",
                table: "Cities",
                newName: "country_id");

            migrationBuilder.CreateIndex(
                name: "IX_Cities_country_id",
                table: "Cities",
                column: "country_id");

            // After the rename, country_id holds whatever country_uid held, and those values must
            // match Countries.id for this key to be added.
            migrationBuilder.AddForeignKey(
                name: "FK_Cities_Countries_country_id",
                table: "Cities",
                column: "country_id",
                principalTable: "Countries",
                principalColumn: "id",
                onDelete: ReferentialAction.Cascade);
        }
    }
}
