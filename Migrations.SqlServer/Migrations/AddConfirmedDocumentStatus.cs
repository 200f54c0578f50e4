/*
 * Registers an Entity Framework Core migration for AppDbContext whose Up step adds no schema
 * operations.
 */
#nullable disable
using Microsoft.EntityFrameworkCore.Infrastructure;
using Microsoft.EntityFrameworkCore.Migrations;
using Microsoft.EntityFrameworkCore.Storage.ValueConversion;
using Shared.Data.DbContexts;

namespace Migrations.SqlServer.Data.Migrations
{
    /// <summary>
    /// The timestamp prefix of the migration id sets where it runs among this context's migrations.
    /// </summary>
    [DbContext(typeof(AppDbContext))]
    [Migration("20250616151716_AddConfirmedDocumentStatus")]
    public class AddConfirmedDocumentStatus : Migration
    {
        protected override void Up(MigrationBuilder migrationBuilder)
        {
        }


    }
}
