using Microsoft.EntityFrameworkCore.Migrations;

#nullable disable

namespace Migrations.SqlServer.Data.Migrations
{
    /// <inheritdoc />
    public partial class AddPackSpecTables : Migration
    {
        /// <inheritdoc />
        protected override void Up(MigrationBuilder migrationBuilder)
        {
            // The columns AppDbContext maps for PackSpec, PackSpecLevel and PackSpecMaterial.
            migrationBuilder.CreateTable(
                name: "PackSpecs",
                columns: table => new
                {
                    Id = table.Column<Guid>(type: "uniqueidentifier", nullable: false),
                    UpdatedAt = table.Column<DateTime>(type: "datetime2", nullable: true),
                    DeletedAt = table.Column<DateTime>(type: "datetime2", nullable: true)
                },
                constraints: table => table.PrimaryKey("PK_PackSpecs", x => x.Id));

            // Created after PackSpecs because its foreign key references PackSpecs.Id, which must
            // already exist.
            migrationBuilder.CreateTable(
                name: "PackSpecLevels",
                columns: table => new
                {
                    Id = table.Column<Guid>(type: "uniqueidentifier", nullable: false),
                    LevelNumber = table.Column<int>(type: "int", nullable: false),
                    PackSpecId = table.Column<Guid>(type: "uniqueidentifier", nullable: true),
                    UpdatedAt = table.Column<DateTime>(type: "datetime2", nullable: true),
                    DeletedAt = table.Column<DateTime>(type: "datetime2", nullable: true)
                },
                constraints: table =>
                {
                    table.PrimaryKey("PK_PackSpecLevels", x => x.Id);
                    // No onDelete is passed, so the database refuses to delete a PackSpec that
                    // still has levels instead of cascading. A null PackSpecId leaves a level with
                    // no spec.
                    table.ForeignKey(
                        name: "FK_PackSpecLevels_PackSpecs_PackSpecId",
                        column: x => x.PackSpecId,
                        principalTable: "PackSpecs",
                        principalColumn: "Id");
                });

            // Created after PackSpecLevels because its foreign key points at PackSpecLevels.Id.
            migrationBuilder.CreateTable(
                name: "PackSpecMaterials",
                columns: table => new
                {
                    Id = table.Column<Guid>(type: "uniqueidentifier", nullable: false),
                    Quantity = table.Column<decimal>(type: "decimal(18,2)", nullable: false),
                    UOMId = table.Column<Guid>(type: "uniqueidentifier", nullable: true),
                    ProductId = table.Column<Guid>(type: "uniqueidentifier", nullable: true),
                    QuantityPerLayer = table.Column<decimal>(type: "decimal(18,2)", nullable: false),
                    SeparatorProductId = table.Column<Guid>(type: "uniqueidentifier", nullable: true),
                    PackSpecLevelId = table.Column<Guid>(type: "uniqueidentifier", nullable: true),
                    UpdatedAt = table.Column<DateTime>(type: "datetime2", nullable: true),
                    DeletedAt = table.Column<DateTime>(type: "datetime2", nullable: true)
                },
                constraints: table =>
                {
                    table.PrimaryKey("PK_PackSpecMaterials", x => x.Id);
                    // Only PackSpecLevelId gets a constraint. UOMId, ProductId and
                    // SeparatorProductId are plain columns the database does not check.
                    table.ForeignKey(
                        name: "FK_PackSpecMaterials_PackSpecLevels_PackSpecLevelId",
                        column: x => x.PackSpecLevelId,
                        principalTable: "PackSpecLevels",
                        principalColumn: "Id");
                });
        }

        /// <inheritdoc />
        protected override void Down(MigrationBuilder migrationBuilder)
        {
            // Reverse of creation order: each table is dropped before the table its foreign key
            // references, or SQL Server refuses the drop.
            migrationBuilder.DropTable(name: "PackSpecMaterials");
            migrationBuilder.DropTable(name: "PackSpecLevels");
            migrationBuilder.DropTable(name: "PackSpecs");
        }
    }
}
