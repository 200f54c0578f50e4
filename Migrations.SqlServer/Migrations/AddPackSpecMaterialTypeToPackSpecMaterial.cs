using Microsoft.EntityFrameworkCore.Infrastructure;
using Microsoft.EntityFrameworkCore.Migrations;
using Shared.Data.DbContexts;

#nullable disable

namespace Migrations.SqlServer.Data.Migrations
{
    [DbContext(typeof(AppDbContext))]
    [Migration("20250612104256_AddPackSpecMaterialTypeToPackSpecMaterial")]
    public partial class AddPackSpecMaterialTypeToPackSpecMaterial : Migration
    {
        /// <inheritdoc />
        protected override void Up(MigrationBuilder migrationBuilder)
        {
            // Nullable with no default, so existing PackSpecMaterials rows read NULL and need no
            // backfill here.
            migrationBuilder.AddColumn<string>(
                name: "PackSpecMaterialType",
                table: "PackSpecMaterials",
                type: "nvarchar(max)",
                nullable: true);
        }

        /// <inheritdoc />
        protected override void Down(MigrationBuilder migrationBuilder)
        {
            // Values in the column are lost; running Up again brings the column back as NULL for
            // every row.
            migrationBuilder.DropColumn(
                name: "PackSpecMaterialType",
                table: "PackSpecMaterials");
        }
    }
}
