using Microsoft.EntityFrameworkCore.Migrations;

#nullable disable

namespace Migrations.Sqlite.Data.Migrations
{
    /// <inheritdoc />
    [global::Microsoft.EntityFrameworkCore.Infrastructure.DbContext(typeof(global::Shared.Data.DbContexts.AppDbContext))]
    [global::Microsoft.EntityFrameworkCore.Migrations.Migration("20250506105913_AddStockTrackingTypeToProduct")]
    public partial class AddStockTrackingTypeToProduct : Migration
    {
        /// <inheritdoc />
        protected override void Up(MigrationBuilder migrationBuilder)
        {
        }

        /// <inheritdoc />
        protected override void Down(MigrationBuilder migrationBuilder)
        {
        }
    }
}
