using Microsoft.EntityFrameworkCore;
using Microsoft.EntityFrameworkCore.Infrastructure;
using Microsoft.EntityFrameworkCore.Migrations;
using Shared.Data.DbContexts;

#nullable disable

namespace Migrations.Sqlite.Data.Migrations
{
    [DbContext(typeof(AppDbContext))]
    [Migration("20250328065439_InitialMigration")]
    public partial class InitialMigration : Migration
    {
        /// <inheritdoc />
        protected override void Up(MigrationBuilder migrationBuilder)
        {
            // Only the tables that the later migrations change, in the form they expect.
            migrationBuilder.CreateTable(
                name: "Countries",
                columns: table => new
                {
                    id = table.Column<Guid>(type: "TEXT", nullable: false),
                    uid = table.Column<Guid>(type: "TEXT", nullable: false)
                },
                constraints: table =>
                {
                    table.PrimaryKey("PK_Countries", x => x.id);
                    // uid is a unique alternate key so a foreign key can target it, as
                    // Cities.country_uid does in AddHasQualityControlToProduct's model.
                    table.UniqueConstraint("AK_Countries_uid", x => x.uid);
                });

            // Created after Countries because its foreign key references Countries.id.
            migrationBuilder.CreateTable(
                name: "Cities",
                columns: table => new
                {
                    id = table.Column<Guid>(type: "TEXT", nullable: false),
                    country_id = table.Column<Guid>(type: "TEXT", nullable: true)
                },
                constraints: table =>
                {
                    table.PrimaryKey("PK_Cities", x => x.id);
                    // Cascade: deleting a Country also deletes the Cities rows that point at it.
                    table.ForeignKey(
                        name: "FK_Cities_Countries_country_id",
                        column: x => x.country_id,
                        principalTable: "Countries",
                        principalColumn: "id",
                        onDelete: ReferentialAction.Cascade);
                });

            // The name must stay IX_Cities_country_id, the name the AddStockTrackingTypeToProduct
            // model uses for this index.
            migrationBuilder.CreateIndex(
                name: "IX_Cities_country_id",
                table: "Cities",
                column: "country_id");

            migrationBuilder.CreateTable(
                name: "direct_payment_row_details",
                columns: table => new
                {
                    id = table.Column<Guid>(type: "TEXT", nullable: false),
                    unit_of_measure_id = table.Column<Guid>(type: "TEXT", nullable: true)
                },
                constraints: table => table.PrimaryKey("PK_direct_payment_row_details", x => x.id));

            migrationBuilder.CreateTable(
                name: "EggGrader",
                columns: table => new
                {
                    Id = table.Column<Guid>(type: "TEXT", nullable: false)
                },
                constraints: table => table.PrimaryKey("PK_EggGrader", x => x.Id));

            // AlowEdit is spelt as the rename migration expects to find it. Changing it here
            // breaks that migration.
            migrationBuilder.CreateTable(
                name: "DocumentTypeDocumentStatusMappings",
                columns: table => new
                {
                    Id = table.Column<Guid>(type: "TEXT", nullable: false),
                    AlowEdit = table.Column<bool>(type: "INTEGER", nullable: false)
                },
                constraints: table => table.PrimaryKey("PK_DocumentTypeDocumentStatusMappings", x => x.Id));

            // A later migration renames OperationType to OperationTypeCode and needs this exact
            // name.
            migrationBuilder.CreateTable(
                name: "DocumentTypes",
                columns: table => new
                {
                    Id = table.Column<Guid>(type: "TEXT", nullable: false),
                    OperationType = table.Column<string>(type: "TEXT", nullable: true)
                },
                constraints: table => table.PrimaryKey("PK_DocumentTypes", x => x.Id));

            migrationBuilder.CreateTable(
                name: "Customers",
                columns: table => new
                {
                    Id = table.Column<Guid>(type: "TEXT", nullable: false)
                },
                constraints: table => table.PrimaryKey("PK_Customers", x => x.Id));

            // AddPackingMaterialTransportTerminalScreen inserts a fixed-Id row into this table.
            migrationBuilder.CreateTable(
                name: "TerminalScreens",
                columns: table => new
                {
                    Id = table.Column<Guid>(type: "TEXT", nullable: false),
                    Name = table.Column<string>(type: "TEXT", nullable: true)
                },
                constraints: table => table.PrimaryKey("PK_TerminalScreens", x => x.Id));
        }

        /// <inheritdoc />
        protected override void Down(MigrationBuilder migrationBuilder)
        {
            // Cities goes first: it holds the foreign key to Countries, so Countries cannot be
            // dropped while Cities still references it.
            migrationBuilder.DropTable(name: "Cities");
            migrationBuilder.DropTable(name: "Countries");
            // The remaining tables have no foreign keys between them, so their order does not
            // matter.
            migrationBuilder.DropTable(name: "direct_payment_row_details");
            migrationBuilder.DropTable(name: "EggGrader");
            migrationBuilder.DropTable(name: "DocumentTypeDocumentStatusMappings");
            migrationBuilder.DropTable(name: "DocumentTypes");
            migrationBuilder.DropTable(name: "Customers");
            migrationBuilder.DropTable(name: "TerminalScreens");
        }
    }
}
