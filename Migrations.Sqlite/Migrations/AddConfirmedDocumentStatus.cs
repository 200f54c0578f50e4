/*
 * Rewrites stored data only, against the SQLite model of AppDbContext. Up sets unit_of_measure_id
 * on three direct_payment_row_details rows, each matched by its id, to a fixed GUID. Down is
 * empty, so rolling back leaves the new values in place.
 */
using System;
using Microsoft.EntityFrameworkCore;
using Microsoft.EntityFrameworkCore.Migrations;
using Microsoft.EntityFrameworkCore.Infrastructure;

using Shared.Data.DbContexts;

#nullable disable

#pragma warning disable CA1814 // Prefer jagged arrays over multidimensional

namespace Migrations.Sqlite.Data.Migrations;

[DbContext(typeof(AppDbContext))]
[Migration("20250616151654_AddConfirmedDocumentStatus")]
public partial class AddConfirmedDocumentStatus : Migration
{
    /// <inheritdoc />
    protected override void Up(MigrationBuilder migrationBuilder)
    {
        // Each UpdateData emits one UPDATE of a single column for the row whose id equals
        // keyValue. The three calls touch different rows, so their order does not matter.
        migrationBuilder.UpdateData(
            table: "direct_payment_row_details",
            keyColumn: "id",
            keyValue: new Guid("11d122f9-10b2-49cf-92e5-7c4915b39fe9"),
            column: "unit_of_measure_id",
            value: new Guid("55821a60-2430-4f6f-bca0-7c68e28af846"));

        migrationBuilder.UpdateData(
            table: "direct_payment_row_details",
            keyColumn: "id",
            keyValue: new Guid("238628f4-4c9f-4d36-82fe-bde97ce428cb"),
            column: "unit_of_measure_id",
            value: new Guid("5ec808f2-075c-4ae0-b34a-c2e374c8cf4b"));

        // Both GUIDs here are literals fixed in the migration, not values looked up when it runs.
        migrationBuilder.UpdateData(
            table: "direct_payment_row_details",
            keyColumn: "id",
            keyValue: new Guid("3dffa011-f3de-4be0-be6e-8f22b80276ec"),
            column: "unit_of_measure_id",
            value: new Guid("e3218a3c-8b88-4f02-acb0-3245cb6fa686"));
    }

    /// <inheritdoc />
    protected override void Down(MigrationBuilder migrationBuilder)
    {
    }
}
