/*
 * Changes the App_Packings table under Entity Framework Core migrations. Up adds a nullable
 * SpecificationLevel text column, then writes the columns CreatedAt, CreatedBy, CreatedByName and
 * CreatedFromIp on 27 rows picked by Id. Down drops that column and writes a second set of
 * CreatedAt values to the same 27 rows. Between the two methods only CreatedAt differs for a given
 * row; the other three columns get identical constants in both. The class attributes bind the
 * migration to AppDbContext and give it the id EF Core orders migrations by. Every value is a
 * literal, so running a method again writes the same data.
 */
#nullable disable

using System;
using Microsoft.EntityFrameworkCore.Infrastructure;
using Microsoft.EntityFrameworkCore.Migrations;
using Shared.Data.DbContexts;

#pragma warning disable CA1814 // Prefer jagged arrays over multidimensional

namespace Migrations.SqlServer.Data.Migrations
{
    /// <inheritdoc />
    [DbContext(typeof(AppDbContext))]
    [Migration("20250603141220_AddPackSpecLevel")]
    public partial class AddPackSpecLevel : Migration
    {
        /// <inheritdoc />
        protected override void Up(MigrationBuilder migrationBuilder)
        {
            // Nullable with no default, so existing rows receive NULL and the ALTER needs no value
            // for them. As nvarchar(max) the column has no length cap, and SQL Server does not
            // accept such a column as an index key. None of the UpdateData calls below read or
            // write SpecificationLevel, so their order relative to this step does not change their
            // effect.
            migrationBuilder.AddColumn<string>(
                name: "SpecificationLevel",
                table: "App_Packings",
                type: "nvarchar(max)",
                nullable: true);

            // Each UpdateData becomes one UPDATE on rows whose Id equals keyValue, assigning
            // values[i] to columns[i] by position, so both arrays must keep the same length and
            // order. The base time carries 525 ms and AddTicks adds 100 ns units, so 6411 ticks
            // add 0.6411 ms and the stored fraction is .5256411 s.
            migrationBuilder.UpdateData(
                table: "App_Packings",
                keyColumn: "Id",
                keyValue: new Guid("0db6b5b1-5058-475a-a001-eee4fbf1ac83"),
                columns: new[] { "CreatedAt", "CreatedBy", "CreatedByName", "CreatedFromIp" },
                values: new object[] { new DateTime(2025, 6, 3, 21, 12, 19, 525, DateTimeKind.Local).AddTicks(6411), 0, "System", "127.0.0.1" });

            // Keys run in ascending order of their Guid text and each appears once per method,
            // which makes a key present in only one of Up or Down easy to spot. Here 6560 ticks
            // give a fraction of .5256560 s.
            migrationBuilder.UpdateData(
                table: "App_Packings",
                keyColumn: "Id",
                keyValue: new Guid("13618fb6-2614-5866-fedb-b07750f16bf1"),
                columns: new[] { "CreatedAt", "CreatedBy", "CreatedByName", "CreatedFromIp" },
                values: new object[] { new DateTime(2025, 6, 3, 21, 12, 19, 525, DateTimeKind.Local).AddTicks(6560), 0, "System", "127.0.0.1" });

            // The Guid(string) constructor parses this literal while Up builds its operation list,
            // so a malformed string would throw FormatException and no step of the migration would
            // be generated. 6391 ticks give .5256391 s, which shows that CreatedAt values do not
            // follow key order.
            migrationBuilder.UpdateData(
                table: "App_Packings",
                keyColumn: "Id",
                keyValue: new Guid("20b71dfa-d106-c7ac-5a2c-93019ce98f95"),
                columns: new[] { "CreatedAt", "CreatedBy", "CreatedByName", "CreatedFromIp" },
                values: new object[] { new DateTime(2025, 6, 3, 21, 12, 19, 525, DateTimeKind.Local).AddTicks(6391), 0, "System", "127.0.0.1" });

            // 6517 ticks give .5256517 s; Down later sets 3714 ticks on its own base time for this
            // same key.
            migrationBuilder.UpdateData(
                table: "App_Packings",
                keyColumn: "Id",
                keyValue: new Guid("23c14153-0207-7fe8-298c-c75b96568025"),
                columns: new[] { "CreatedAt", "CreatedBy", "CreatedByName", "CreatedFromIp" },
                values: new object[] { new DateTime(2025, 6, 3, 21, 12, 19, 525, DateTimeKind.Local).AddTicks(6517), 0, "System", "127.0.0.1" });

            // The values array boxes the int 0 for CreatedBy and two strings for the name and
            // source columns. 6340 ticks give .5256340 s.
            migrationBuilder.UpdateData(
                table: "App_Packings",
                keyColumn: "Id",
                keyValue: new Guid("2a6ac87b-21c5-74dd-4750-840956eb2e75"),
                columns: new[] { "CreatedAt", "CreatedBy", "CreatedByName", "CreatedFromIp" },
                values: new object[] { new DateTime(2025, 6, 3, 21, 12, 19, 525, DateTimeKind.Local).AddTicks(6340), 0, "System", "127.0.0.1" });

            // 6286 ticks give .5256286 s. The whole Up set spans 6000 to 6592 ticks, under 60
            // microseconds from first to last.
            migrationBuilder.UpdateData(
                table: "App_Packings",
                keyColumn: "Id",
                keyValue: new Guid("39e7a9d2-451f-05c0-59b0-39ed34b997da"),
                columns: new[] { "CreatedAt", "CreatedBy", "CreatedByName", "CreatedFromIp" },
                values: new object[] { new DateTime(2025, 6, 3, 21, 12, 19, 525, DateTimeKind.Local).AddTicks(6286), 0, "System", "127.0.0.1" });

            // This key has the smallest tick count in Up: 6000 ticks are exactly 0.6 ms past the
            // 525 ms base, giving .5256000 s.
            migrationBuilder.UpdateData(
                table: "App_Packings",
                keyColumn: "Id",
                keyValue: new Guid("419c3d74-49ad-72f5-bef1-d0a6b3c2baef"),
                columns: new[] { "CreatedAt", "CreatedBy", "CreatedByName", "CreatedFromIp" },
                values: new object[] { new DateTime(2025, 6, 3, 21, 12, 19, 525, DateTimeKind.Local).AddTicks(6000), 0, "System", "127.0.0.1" });

            // 6476 ticks give .5256476 s; the matching Down entry for this key sets 3721 ticks.
            migrationBuilder.UpdateData(
                table: "App_Packings",
                keyColumn: "Id",
                keyValue: new Guid("4db4ba2b-6f88-cce3-19c0-52396ae4f31e"),
                columns: new[] { "CreatedAt", "CreatedBy", "CreatedByName", "CreatedFromIp" },
                values: new object[] { new DateTime(2025, 6, 3, 21, 12, 19, 525, DateTimeKind.Local).AddTicks(6476), 0, "System", "127.0.0.1" });

            // This step only issues an UPDATE, so it never creates a row. 6428 ticks give .5256428
            // s.
            migrationBuilder.UpdateData(
                table: "App_Packings",
                keyColumn: "Id",
                keyValue: new Guid("52acd270-c048-3aa1-f251-271d227582a6"),
                columns: new[] { "CreatedAt", "CreatedBy", "CreatedByName", "CreatedFromIp" },
                values: new object[] { new DateTime(2025, 6, 3, 21, 12, 19, 525, DateTimeKind.Local).AddTicks(6428), 0, "System", "127.0.0.1" });

            // 6222 ticks give .5256222 s.
            migrationBuilder.UpdateData(
                table: "App_Packings",
                keyColumn: "Id",
                keyValue: new Guid("554527b3-16d3-0f9c-3c77-cadf2cf4dd91"),
                columns: new[] { "CreatedAt", "CreatedBy", "CreatedByName", "CreatedFromIp" },
                values: new object[] { new DateTime(2025, 6, 3, 21, 12, 19, 525, DateTimeKind.Local).AddTicks(6222), 0, "System", "127.0.0.1" });

            // 6577 ticks give .5256577 s, close to the top of the Up range.
            migrationBuilder.UpdateData(
                table: "App_Packings",
                keyColumn: "Id",
                keyValue: new Guid("5be64189-915b-5c9d-8a7d-0aebf1418630"),
                columns: new[] { "CreatedAt", "CreatedBy", "CreatedByName", "CreatedFromIp" },
                values: new object[] { new DateTime(2025, 6, 3, 21, 12, 19, 525, DateTimeKind.Local).AddTicks(6577), 0, "System", "127.0.0.1" });

            // 6255 ticks give .5256255 s.
            migrationBuilder.UpdateData(
                table: "App_Packings",
                keyColumn: "Id",
                keyValue: new Guid("6c727b9c-10b4-db0f-6a6d-149e87f3d148"),
                columns: new[] { "CreatedAt", "CreatedBy", "CreatedByName", "CreatedFromIp" },
                values: new object[] { new DateTime(2025, 6, 3, 21, 12, 19, 525, DateTimeKind.Local).AddTicks(6255), 0, "System", "127.0.0.1" });

            // 6205 ticks give .5256205 s.
            migrationBuilder.UpdateData(
                table: "App_Packings",
                keyColumn: "Id",
                keyValue: new Guid("71fc3905-9a26-5bea-5fb1-ceafd4c70b48"),
                columns: new[] { "CreatedAt", "CreatedBy", "CreatedByName", "CreatedFromIp" },
                values: new object[] { new DateTime(2025, 6, 3, 21, 12, 19, 525, DateTimeKind.Local).AddTicks(6205), 0, "System", "127.0.0.1" });

            // 6149 ticks give .5256149 s.
            migrationBuilder.UpdateData(
                table: "App_Packings",
                keyColumn: "Id",
                keyValue: new Guid("75d190f1-971d-844a-a1c7-cee5ce2dea4b"),
                columns: new[] { "CreatedAt", "CreatedBy", "CreatedByName", "CreatedFromIp" },
                values: new object[] { new DateTime(2025, 6, 3, 21, 12, 19, 525, DateTimeKind.Local).AddTicks(6149), 0, "System", "127.0.0.1" });

            // 6017 ticks give .5256017 s, the second smallest value in Up after 6000.
            migrationBuilder.UpdateData(
                table: "App_Packings",
                keyColumn: "Id",
                keyValue: new Guid("7ecca402-d361-dfcb-fa2f-1d59055ddc18"),
                columns: new[] { "CreatedAt", "CreatedBy", "CreatedByName", "CreatedFromIp" },
                values: new object[] { new DateTime(2025, 6, 3, 21, 12, 19, 525, DateTimeKind.Local).AddTicks(6017), 0, "System", "127.0.0.1" });

            // 6275 ticks give .5256275 s.
            migrationBuilder.UpdateData(
                table: "App_Packings",
                keyColumn: "Id",
                keyValue: new Guid("8c56a7f6-7302-17b1-bc79-6150ca653e54"),
                columns: new[] { "CreatedAt", "CreatedBy", "CreatedByName", "CreatedFromIp" },
                values: new object[] { new DateTime(2025, 6, 3, 21, 12, 19, 525, DateTimeKind.Local).AddTicks(6275), 0, "System", "127.0.0.1" });

            // 6185 ticks give .5256185 s; Down gives this key 3641 ticks, the smallest value in
            // Down.
            migrationBuilder.UpdateData(
                table: "App_Packings",
                keyColumn: "Id",
                keyValue: new Guid("950e7da3-ced8-1cf6-e49f-22e447d155af"),
                columns: new[] { "CreatedAt", "CreatedBy", "CreatedByName", "CreatedFromIp" },
                values: new object[] { new DateTime(2025, 6, 3, 21, 12, 19, 525, DateTimeKind.Local).AddTicks(6185), 0, "System", "127.0.0.1" });

            // 6553 ticks give .5256553 s; Down gives this key 3731 ticks, the largest value in
            // Down.
            migrationBuilder.UpdateData(
                table: "App_Packings",
                keyColumn: "Id",
                keyValue: new Guid("a9bac89f-ea5a-7bd3-e82a-c8655ea81415"),
                columns: new[] { "CreatedAt", "CreatedBy", "CreatedByName", "CreatedFromIp" },
                values: new object[] { new DateTime(2025, 6, 3, 21, 12, 19, 525, DateTimeKind.Local).AddTicks(6553), 0, "System", "127.0.0.1" });

            // 6341 ticks are one tick, 100 ns, after the 6340 used for key 2a6ac87b, so CreatedAt
            // values here are distinct but close together.
            migrationBuilder.UpdateData(
                table: "App_Packings",
                keyColumn: "Id",
                keyValue: new Guid("a9ea2036-c8be-e091-6403-be9b38b6fb39"),
                columns: new[] { "CreatedAt", "CreatedBy", "CreatedByName", "CreatedFromIp" },
                values: new object[] { new DateTime(2025, 6, 3, 21, 12, 19, 525, DateTimeKind.Local).AddTicks(6341), 0, "System", "127.0.0.1" });

            // 6499 ticks give .5256499 s; in Down this key gets 3724 ticks, the same as key
            // c1e13461.
            migrationBuilder.UpdateData(
                table: "App_Packings",
                keyColumn: "Id",
                keyValue: new Guid("b22845bb-e970-c40f-dcd2-9707336a91d5"),
                columns: new[] { "CreatedAt", "CreatedBy", "CreatedByName", "CreatedFromIp" },
                values: new object[] { new DateTime(2025, 6, 3, 21, 12, 19, 525, DateTimeKind.Local).AddTicks(6499), 0, "System", "127.0.0.1" });

            // 6030 ticks give .5256030 s.
            migrationBuilder.UpdateData(
                table: "App_Packings",
                keyColumn: "Id",
                keyValue: new Guid("ba3f7f49-6731-7983-a858-d82ff8064ec1"),
                columns: new[] { "CreatedAt", "CreatedBy", "CreatedByName", "CreatedFromIp" },
                values: new object[] { new DateTime(2025, 6, 3, 21, 12, 19, 525, DateTimeKind.Local).AddTicks(6030), 0, "System", "127.0.0.1" });

            // 6561 ticks are one tick after the 6560 of key 13618fb6.
            migrationBuilder.UpdateData(
                table: "App_Packings",
                keyColumn: "Id",
                keyValue: new Guid("c1e13461-e1fc-ca93-f68d-28f413ee5c9a"),
                columns: new[] { "CreatedAt", "CreatedBy", "CreatedByName", "CreatedFromIp" },
                values: new object[] { new DateTime(2025, 6, 3, 21, 12, 19, 525, DateTimeKind.Local).AddTicks(6561), 0, "System", "127.0.0.1" });

            // 6333 ticks give .5256333 s.
            migrationBuilder.UpdateData(
                table: "App_Packings",
                keyColumn: "Id",
                keyValue: new Guid("c8d8a248-830f-47e3-fe74-da591097f95b"),
                columns: new[] { "CreatedAt", "CreatedBy", "CreatedByName", "CreatedFromIp" },
                values: new object[] { new DateTime(2025, 6, 3, 21, 12, 19, 525, DateTimeKind.Local).AddTicks(6333), 0, "System", "127.0.0.1" });

            // 6370 ticks give .5256370 s.
            migrationBuilder.UpdateData(
                table: "App_Packings",
                keyColumn: "Id",
                keyValue: new Guid("ca3a9d5c-2239-7cc4-3465-59874869b125"),
                columns: new[] { "CreatedAt", "CreatedBy", "CreatedByName", "CreatedFromIp" },
                values: new object[] { new DateTime(2025, 6, 3, 21, 12, 19, 525, DateTimeKind.Local).AddTicks(6370), 0, "System", "127.0.0.1" });

            // 6592 ticks are the largest count in Up and still below 6600, so the fraction is
            // .5256592 s.
            migrationBuilder.UpdateData(
                table: "App_Packings",
                keyColumn: "Id",
                keyValue: new Guid("d8caef94-928f-576b-efdc-f7131b0a3968"),
                columns: new[] { "CreatedAt", "CreatedBy", "CreatedByName", "CreatedFromIp" },
                values: new object[] { new DateTime(2025, 6, 3, 21, 12, 19, 525, DateTimeKind.Local).AddTicks(6592), 0, "System", "127.0.0.1" });

            // 6392 ticks are one tick after the 6391 of key 20b71dfa.
            migrationBuilder.UpdateData(
                table: "App_Packings",
                keyColumn: "Id",
                keyValue: new Guid("f4587b4f-3bd3-6324-df9d-444a3ae857b1"),
                columns: new[] { "CreatedAt", "CreatedBy", "CreatedByName", "CreatedFromIp" },
                values: new object[] { new DateTime(2025, 6, 3, 21, 12, 19, 525, DateTimeKind.Local).AddTicks(6392), 0, "System", "127.0.0.1" });

            // Last of the 27 keys; 6514 ticks give .5256514 s. Any key added to or removed from Up
            // needs the same change in Down so that both methods touch the same rows.
            migrationBuilder.UpdateData(
                table: "App_Packings",
                keyColumn: "Id",
                keyValue: new Guid("f80d6cb0-ebcd-4baf-244c-266e6f08dd7f"),
                columns: new[] { "CreatedAt", "CreatedBy", "CreatedByName", "CreatedFromIp" },
                values: new object[] { new DateTime(2025, 6, 3, 21, 12, 19, 525, DateTimeKind.Local).AddTicks(6514), 0, "System", "127.0.0.1" });
        }

        /// <inheritdoc />
        protected override void Down(MigrationBuilder migrationBuilder)
        {
            // Drops the column Up added, and any data stored in SpecificationLevel is lost. The
            // updates below never touch that column, so running them before the drop would have
            // the same effect.
            migrationBuilder.DropColumn(
                name: "SpecificationLevel",
                table: "App_Packings");

            // Down uses the same 27 keys in the same order as Up and assigns the same four
            // columns. Only CreatedAt differs, built from a base with 971 ms, so 3676 ticks give
            // .9713676 s here against the .5256411 s set by Up.
            migrationBuilder.UpdateData(
                table: "App_Packings",
                keyColumn: "Id",
                keyValue: new Guid("0db6b5b1-5058-475a-a001-eee4fbf1ac83"),
                columns: new[] { "CreatedAt", "CreatedBy", "CreatedByName", "CreatedFromIp" },
                values: new object[] { new DateTime(2025, 6, 3, 20, 34, 41, 971, DateTimeKind.Local).AddTicks(3676), 0, "System", "127.0.0.1" });

            // 3727 ticks give .9713727 s.
            migrationBuilder.UpdateData(
                table: "App_Packings",
                keyColumn: "Id",
                keyValue: new Guid("13618fb6-2614-5866-fedb-b07750f16bf1"),
                columns: new[] { "CreatedAt", "CreatedBy", "CreatedByName", "CreatedFromIp" },
                values: new object[] { new DateTime(2025, 6, 3, 20, 34, 41, 971, DateTimeKind.Local).AddTicks(3727), 0, "System", "127.0.0.1" });

            // 3703 ticks give .9713703 s.
            migrationBuilder.UpdateData(
                table: "App_Packings",
                keyColumn: "Id",
                keyValue: new Guid("20b71dfa-d106-c7ac-5a2c-93019ce98f95"),
                columns: new[] { "CreatedAt", "CreatedBy", "CreatedByName", "CreatedFromIp" },
                values: new object[] { new DateTime(2025, 6, 3, 20, 34, 41, 971, DateTimeKind.Local).AddTicks(3703), 0, "System", "127.0.0.1" });

            // 3714 ticks give .9713714 s.
            migrationBuilder.UpdateData(
                table: "App_Packings",
                keyColumn: "Id",
                keyValue: new Guid("23c14153-0207-7fe8-298c-c75b96568025"),
                columns: new[] { "CreatedAt", "CreatedBy", "CreatedByName", "CreatedFromIp" },
                values: new object[] { new DateTime(2025, 6, 3, 20, 34, 41, 971, DateTimeKind.Local).AddTicks(3714), 0, "System", "127.0.0.1" });

            // 3696 ticks give .9713696 s.
            migrationBuilder.UpdateData(
                table: "App_Packings",
                keyColumn: "Id",
                keyValue: new Guid("2a6ac87b-21c5-74dd-4750-840956eb2e75"),
                columns: new[] { "CreatedAt", "CreatedBy", "CreatedByName", "CreatedFromIp" },
                values: new object[] { new DateTime(2025, 6, 3, 20, 34, 41, 971, DateTimeKind.Local).AddTicks(3696), 0, "System", "127.0.0.1" });

            // 3700 ticks are exactly 0.37 ms past the 971 ms base, giving .9713700 s.
            migrationBuilder.UpdateData(
                table: "App_Packings",
                keyColumn: "Id",
                keyValue: new Guid("39e7a9d2-451f-05c0-59b0-39ed34b997da"),
                columns: new[] { "CreatedAt", "CreatedBy", "CreatedByName", "CreatedFromIp" },
                values: new object[] { new DateTime(2025, 6, 3, 20, 34, 41, 971, DateTimeKind.Local).AddTicks(3700), 0, "System", "127.0.0.1" });

            // 3683 ticks give .9713683 s; the same key got 6000 in Up.
            migrationBuilder.UpdateData(
                table: "App_Packings",
                keyColumn: "Id",
                keyValue: new Guid("419c3d74-49ad-72f5-bef1-d0a6b3c2baef"),
                columns: new[] { "CreatedAt", "CreatedBy", "CreatedByName", "CreatedFromIp" },
                values: new object[] { new DateTime(2025, 6, 3, 20, 34, 41, 971, DateTimeKind.Local).AddTicks(3683), 0, "System", "127.0.0.1" });

            // 3721 ticks give .9713721 s.
            migrationBuilder.UpdateData(
                table: "App_Packings",
                keyColumn: "Id",
                keyValue: new Guid("4db4ba2b-6f88-cce3-19c0-52396ae4f31e"),
                columns: new[] { "CreatedAt", "CreatedBy", "CreatedByName", "CreatedFromIp" },
                values: new object[] { new DateTime(2025, 6, 3, 20, 34, 41, 971, DateTimeKind.Local).AddTicks(3721), 0, "System", "127.0.0.1" });

            // 3692 ticks give .9713692 s.
            migrationBuilder.UpdateData(
                table: "App_Packings",
                keyColumn: "Id",
                keyValue: new Guid("52acd270-c048-3aa1-f251-271d227582a6"),
                columns: new[] { "CreatedAt", "CreatedBy", "CreatedByName", "CreatedFromIp" },
                values: new object[] { new DateTime(2025, 6, 3, 20, 34, 41, 971, DateTimeKind.Local).AddTicks(3692), 0, "System", "127.0.0.1" });

            // 3665 ticks give .9713665 s.
            migrationBuilder.UpdateData(
                table: "App_Packings",
                keyColumn: "Id",
                keyValue: new Guid("554527b3-16d3-0f9c-3c77-cadf2cf4dd91"),
                columns: new[] { "CreatedAt", "CreatedBy", "CreatedByName", "CreatedFromIp" },
                values: new object[] { new DateTime(2025, 6, 3, 20, 34, 41, 971, DateTimeKind.Local).AddTicks(3665), 0, "System", "127.0.0.1" });

            // 3720 ticks give .9713720 s.
            migrationBuilder.UpdateData(
                table: "App_Packings",
                keyColumn: "Id",
                keyValue: new Guid("5be64189-915b-5c9d-8a7d-0aebf1418630"),
                columns: new[] { "CreatedAt", "CreatedBy", "CreatedByName", "CreatedFromIp" },
                values: new object[] { new DateTime(2025, 6, 3, 20, 34, 41, 971, DateTimeKind.Local).AddTicks(3720), 0, "System", "127.0.0.1" });

            // 3660 ticks give .9713660 s.
            migrationBuilder.UpdateData(
                table: "App_Packings",
                keyColumn: "Id",
                keyValue: new Guid("6c727b9c-10b4-db0f-6a6d-149e87f3d148"),
                columns: new[] { "CreatedAt", "CreatedBy", "CreatedByName", "CreatedFromIp" },
                values: new object[] { new DateTime(2025, 6, 3, 20, 34, 41, 971, DateTimeKind.Local).AddTicks(3660), 0, "System", "127.0.0.1" });

            // 3654 ticks give .9713654 s.
            migrationBuilder.UpdateData(
                table: "App_Packings",
                keyColumn: "Id",
                keyValue: new Guid("71fc3905-9a26-5bea-5fb1-ceafd4c70b48"),
                columns: new[] { "CreatedAt", "CreatedBy", "CreatedByName", "CreatedFromIp" },
                values: new object[] { new DateTime(2025, 6, 3, 20, 34, 41, 971, DateTimeKind.Local).AddTicks(3654), 0, "System", "127.0.0.1" });

            // 3645 ticks give .9713645 s.
            migrationBuilder.UpdateData(
                table: "App_Packings",
                keyColumn: "Id",
                keyValue: new Guid("75d190f1-971d-844a-a1c7-cee5ce2dea4b"),
                columns: new[] { "CreatedAt", "CreatedBy", "CreatedByName", "CreatedFromIp" },
                values: new object[] { new DateTime(2025, 6, 3, 20, 34, 41, 971, DateTimeKind.Local).AddTicks(3645), 0, "System", "127.0.0.1" });

            // 3675 ticks give .9713675 s.
            migrationBuilder.UpdateData(
                table: "App_Packings",
                keyColumn: "Id",
                keyValue: new Guid("7ecca402-d361-dfcb-fa2f-1d59055ddc18"),
                columns: new[] { "CreatedAt", "CreatedBy", "CreatedByName", "CreatedFromIp" },
                values: new object[] { new DateTime(2025, 6, 3, 20, 34, 41, 971, DateTimeKind.Local).AddTicks(3675), 0, "System", "127.0.0.1" });

            // 3650 ticks give .9713650 s.
            migrationBuilder.UpdateData(
                table: "App_Packings",
                keyColumn: "Id",
                keyValue: new Guid("8c56a7f6-7302-17b1-bc79-6150ca653e54"),
                columns: new[] { "CreatedAt", "CreatedBy", "CreatedByName", "CreatedFromIp" },
                values: new object[] { new DateTime(2025, 6, 3, 20, 34, 41, 971, DateTimeKind.Local).AddTicks(3650), 0, "System", "127.0.0.1" });

            // 3641 ticks are the smallest in Down. The whole Down set runs from 3641 to 3731, a
            // 90-tick spread of 9 microseconds.
            migrationBuilder.UpdateData(
                table: "App_Packings",
                keyColumn: "Id",
                keyValue: new Guid("950e7da3-ced8-1cf6-e49f-22e447d155af"),
                columns: new[] { "CreatedAt", "CreatedBy", "CreatedByName", "CreatedFromIp" },
                values: new object[] { new DateTime(2025, 6, 3, 20, 34, 41, 971, DateTimeKind.Local).AddTicks(3641), 0, "System", "127.0.0.1" });

            // 3731 ticks are the largest in Down and give .9713731 s.
            migrationBuilder.UpdateData(
                table: "App_Packings",
                keyColumn: "Id",
                keyValue: new Guid("a9bac89f-ea5a-7bd3-e82a-c8655ea81415"),
                columns: new[] { "CreatedAt", "CreatedBy", "CreatedByName", "CreatedFromIp" },
                values: new object[] { new DateTime(2025, 6, 3, 20, 34, 41, 971, DateTimeKind.Local).AddTicks(3731), 0, "System", "127.0.0.1" });

            // 3690 ticks give .9713690 s.
            migrationBuilder.UpdateData(
                table: "App_Packings",
                keyColumn: "Id",
                keyValue: new Guid("a9ea2036-c8be-e091-6403-be9b38b6fb39"),
                columns: new[] { "CreatedAt", "CreatedBy", "CreatedByName", "CreatedFromIp" },
                values: new object[] { new DateTime(2025, 6, 3, 20, 34, 41, 971, DateTimeKind.Local).AddTicks(3690), 0, "System", "127.0.0.1" });

            // 3724 ticks are also used for key c1e13461 below. A shared CreatedAt value is allowed
            // because only Id selects the row.
            migrationBuilder.UpdateData(
                table: "App_Packings",
                keyColumn: "Id",
                keyValue: new Guid("b22845bb-e970-c40f-dcd2-9707336a91d5"),
                columns: new[] { "CreatedAt", "CreatedBy", "CreatedByName", "CreatedFromIp" },
                values: new object[] { new DateTime(2025, 6, 3, 20, 34, 41, 971, DateTimeKind.Local).AddTicks(3724), 0, "System", "127.0.0.1" });

            // 3679 ticks give .9713679 s.
            migrationBuilder.UpdateData(
                table: "App_Packings",
                keyColumn: "Id",
                keyValue: new Guid("ba3f7f49-6731-7983-a858-d82ff8064ec1"),
                columns: new[] { "CreatedAt", "CreatedBy", "CreatedByName", "CreatedFromIp" },
                values: new object[] { new DateTime(2025, 6, 3, 20, 34, 41, 971, DateTimeKind.Local).AddTicks(3679), 0, "System", "127.0.0.1" });

            // 3724 ticks again, the same value as key b22845bb; both rows end up with equal
            // CreatedAt after Down.
            migrationBuilder.UpdateData(
                table: "App_Packings",
                keyColumn: "Id",
                keyValue: new Guid("c1e13461-e1fc-ca93-f68d-28f413ee5c9a"),
                columns: new[] { "CreatedAt", "CreatedBy", "CreatedByName", "CreatedFromIp" },
                values: new object[] { new DateTime(2025, 6, 3, 20, 34, 41, 971, DateTimeKind.Local).AddTicks(3724), 0, "System", "127.0.0.1" });

            // 3666 ticks give .9713666 s.
            migrationBuilder.UpdateData(
                table: "App_Packings",
                keyColumn: "Id",
                keyValue: new Guid("c8d8a248-830f-47e3-fe74-da591097f95b"),
                columns: new[] { "CreatedAt", "CreatedBy", "CreatedByName", "CreatedFromIp" },
                values: new object[] { new DateTime(2025, 6, 3, 20, 34, 41, 971, DateTimeKind.Local).AddTicks(3666), 0, "System", "127.0.0.1" });

            // 3689 ticks give .9713689 s.
            migrationBuilder.UpdateData(
                table: "App_Packings",
                keyColumn: "Id",
                keyValue: new Guid("ca3a9d5c-2239-7cc4-3465-59874869b125"),
                columns: new[] { "CreatedAt", "CreatedBy", "CreatedByName", "CreatedFromIp" },
                values: new object[] { new DateTime(2025, 6, 3, 20, 34, 41, 971, DateTimeKind.Local).AddTicks(3689), 0, "System", "127.0.0.1" });

            // 3717 ticks give .9713717 s; the same key got 6592, the largest value, in Up.
            migrationBuilder.UpdateData(
                table: "App_Packings",
                keyColumn: "Id",
                keyValue: new Guid("d8caef94-928f-576b-efdc-f7131b0a3968"),
                columns: new[] { "CreatedAt", "CreatedBy", "CreatedByName", "CreatedFromIp" },
                values: new object[] { new DateTime(2025, 6, 3, 20, 34, 41, 971, DateTimeKind.Local).AddTicks(3717), 0, "System", "127.0.0.1" });

            // 3695 ticks give .9713695 s.
            migrationBuilder.UpdateData(
                table: "App_Packings",
                keyColumn: "Id",
                keyValue: new Guid("f4587b4f-3bd3-6324-df9d-444a3ae857b1"),
                columns: new[] { "CreatedAt", "CreatedBy", "CreatedByName", "CreatedFromIp" },
                values: new object[] { new DateTime(2025, 6, 3, 20, 34, 41, 971, DateTimeKind.Local).AddTicks(3695), 0, "System", "127.0.0.1" });

            // Last Down entry; 3709 ticks give .9713709 s. After either method, CreatedBy,
            // CreatedByName and CreatedFromIp hold the same constants, so on these rows only
            // CreatedAt shows which method ran last.
            migrationBuilder.UpdateData(
                table: "App_Packings",
                keyColumn: "Id",
                keyValue: new Guid("f80d6cb0-ebcd-4baf-244c-266e6f08dd7f"),
                columns: new[] { "CreatedAt", "CreatedBy", "CreatedByName", "CreatedFromIp" },
                values: new object[] { new DateTime(2025, 6, 3, 20, 34, 41, 971, DateTimeKind.Local).AddTicks(3709), 0, "System", "127.0.0.1" });
        }
    }
}
