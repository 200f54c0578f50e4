using Microsoft.Data.Sqlite;
using Microsoft.EntityFrameworkCore;
using Microsoft.EntityFrameworkCore.Infrastructure;
using Microsoft.EntityFrameworkCore.Migrations;
using Migrations.Sqlite.Data;
using Shared.Data.DbContexts;

namespace Shared.Tests;

public class SqliteMigrationTests
{
	/// <summary>
	/// The interpolated holes become parameters. For a string result, EF Core reads the column
	/// named Value, which is why every query below aliases its column as Value.
	/// </summary>
	private static List<string> Values(AppDbContext db, FormattableString sql) => db.Database.SqlQuery<string>(sql).ToList();

	[Fact]
	public void TheWholeChainAppliesToANewFileAndRevertsToNothing()
	{
		// A GUID file name keeps each run's database separate.
		var path = Path.Combine(Path.GetTempPath(), $"{Guid.NewGuid()}.db");
		try
		{
			using var db = new SqliteDesignTimeDbContextFactory().CreateDbContext([$"Data Source={path}"]);
			var migrator = db.GetService<IMigrator>();
			// Stopping at InitialMigration lets a row be inserted before the later migrations run.
			// The last assertion checks the unit_of_measure_id the chain wrote into that row.
			migrator.Migrate("InitialMigration");
			db.Database.ExecuteSql($"INSERT INTO direct_payment_row_details (id) VALUES ({"11D122F9-10B2-49CF-92E5-7C4915B39FE9"})");

			migrator.Migrate();

			Assert.Contains("AllowEdit", Values(db, $"SELECT name AS Value FROM pragma_table_info({"DocumentTypeDocumentStatusMappings"})"));
			Assert.Contains("OperationTypeCode", Values(db, $"SELECT name AS Value FROM pragma_table_info({"DocumentTypes"})"));
			Assert.Equal(["id", "country_uid"], Values(db, $"SELECT name AS Value FROM pragma_table_info({"Cities"})"));
			Assert.Equal("Countries.uid", Assert.Single(Values(db, $"SELECT \"table\" || {"."} || \"to\" AS Value FROM pragma_foreign_key_list({"Cities"})")));
			Assert.Equal(["IX_Cities_country_uid"], Values(db, $"SELECT name AS Value FROM pragma_index_list({"Cities"}) WHERE origin = {"c"}"));
			Assert.Equal(["Id", "NumTracks", "NumLanes"], Values(db, $"SELECT name AS Value FROM pragma_table_info({"EggGrader"})"));
			Assert.Contains("ShippingAddress", Values(db, $"SELECT name AS Value FROM pragma_table_info({"Customers"})"));
			Assert.Single(Values(db, $"SELECT name AS Value FROM sqlite_master WHERE name = {"HandlingUnitProducts"}"));
			Assert.Equal(["PackingMaterialTransport"], Values(db, $"SELECT Name AS Value FROM TerminalScreens"));
			Assert.Equal(["55821A60-2430-4F6F-BCA0-7C68E28AF846"], Values(db, $"SELECT unit_of_measure_id AS Value FROM direct_payment_row_details"));

			// Migrating to InitialDatabase runs every Down step back to an empty schema.
			migrator.Migrate(Migration.InitialDatabase);

			Assert.Empty(Values(db, $"SELECT name AS Value FROM sqlite_master WHERE type = {"table"} AND name NOT IN ({"sqlite_sequence"}, {"__EFMigrationsHistory"}, {"__EFMigrationsLock"})"));
		}
		finally
		{
			// Pooled connections can keep the file open, so the pools are cleared before the file
			// is deleted.
			SqliteConnection.ClearAllPools();
			File.Delete(path);
		}
	}
}
