/*
 * Applying this migration changes nothing because Up is empty; rolling it back deletes rows from
 * CustomerAddresses through a SqlKata query factory taken from the migration builder.
 */
using Microsoft.EntityFrameworkCore;
using Microsoft.EntityFrameworkCore.Infrastructure;
using Microsoft.EntityFrameworkCore.Migrations;
using Data.Context;
using SqlKata;
using SqlKata.Execution;
using Shared.Data.DbContexts;

#nullable disable

namespace Migrations.SqlServer.Data.Migrations
{
    /// <inheritdoc />
    [DbContext(typeof(AppDbContext))]
    [Migration("20251002113153_MigrateCustomerAddressFieldsToCustomerAddressTable")]
    public partial class MigrateCustomerAddressFieldsToCustomerAddressTable : Migration
    {
        /// <inheritdoc />
        protected override void Up(MigrationBuilder migrationBuilder)
        {
        }

        /// <inheritdoc />
        protected override void Down(MigrationBuilder migrationBuilder)
        {
            // Remove migrated customer addresses using QueryFactory
            RemoveMigratedAddresses(migrationBuilder);
        }

        /// <summary>
        /// The delete has no filter, so every row in CustomerAddresses is removed, whatever created
        /// it.
        /// </summary>
        private static void RemoveMigratedAddresses(MigrationBuilder migrationBuilder)
        {
            var queryFactory = migrationBuilder.QueryFactory();
            // SqlKata.Execution's Delete() runs the statement immediately rather than queuing an
            // operation on migrationBuilder.
            queryFactory.Query("CustomerAddresses").Delete();
        }
    }
}
