/*
 * Fills the null Code column of Drivers rows during this migration's Up step by sending queries
 * directly, not through migrationBuilder. It reads every row whose Code is null, derives a code
 * from each Id through map, and writes it back with one update per row. Down is empty, so rolling
 * back leaves the codes in place.
 */
using System;
using System.Collections.Generic;
using Microsoft.EntityFrameworkCore.Infrastructure;
using Microsoft.EntityFrameworkCore.Migrations;
using Shared.Data;
using Shared.Data.DbContexts;
using SqlKata;
using static Shared.Data.DB;

#nullable disable

namespace Migrations.SqlServer.Data.Migrations
{
    /// <inheritdoc />
    [DbContext(typeof(AppDbContext))]
    [Migration("20251107112453_BackfillCodeInDriver")]
    public partial class BackfillCodeInDriver : Migration
    {
        /// <inheritdoc />
        protected override void Up(MigrationBuilder migrationBuilder)
        {
            var drivers = send(new XDbQuery(new Query("Drivers")
                .WhereNull("Code")));

            var count = drivers.Count;
            Console.WriteLine($"Backfilling {count} Drivers with Code");

            foreach (var driver in drivers)
            {
                var id = driver.Id;
                var no = map(id);
                // D4 pads to at least four digits, so 7 becomes "0007" and 12345 stays "12345".
                var code = no.ToString("D4");
                Console.WriteLine($"{id}={code}");
                
                var updateDriver = new Dictionary<string, object?>
                {
                    ["Code"] = code
                };
                
                // The Id filter limits each update to the current driver's row.
                send(new XDbQuery(new Query("Drivers")
                    .Where("Id", driver.Id)
                , UPDATE: updateDriver));
            }
        }

        /// <inheritdoc />
        protected override void Down(MigrationBuilder migrationBuilder)
        {
        }
    }
}
