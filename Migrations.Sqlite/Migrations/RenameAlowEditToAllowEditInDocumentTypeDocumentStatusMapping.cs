using Microsoft.EntityFrameworkCore.Infrastructure;
using Microsoft.EntityFrameworkCore.Migrations;
using Shared.Data.DbContexts;

#nullable disable

namespace Migrations.Sqlite.Data.Migrations
{
    /// <inheritdoc />
    [DbContext(typeof(AppDbContext))]
    [Migration("20250401101227_RenameAlowEditToAllowEditInDocumentTypeDocumentStatusMapping")]
    public partial class RenameAlowEditToAllowEditInDocumentTypeDocumentStatusMapping : Migration
    {
        /// <inheritdoc />
        protected override void Up(MigrationBuilder migrationBuilder)
        {
            // Only the name changes; stored values stay. Code that maps the AllowEdit name needs
            // this applied.
            migrationBuilder.RenameColumn(
                name: "AlowEdit",
                table: "DocumentTypeDocumentStatusMappings",
                newName: "AllowEdit");
        }

        /// <inheritdoc />
        protected override void Down(MigrationBuilder migrationBuilder)
        {
            // Restores the name InitialMigration created, so migrations before this one find the
            // column they expect.
            migrationBuilder.RenameColumn(
                name: "AllowEdit",
                table: "DocumentTypeDocumentStatusMappings",
                newName: "AlowEdit");
        }
    }
}
