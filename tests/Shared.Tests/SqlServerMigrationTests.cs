using Dapper;
using Microsoft.Data.Sqlite;
using Microsoft.EntityFrameworkCore.Infrastructure;
using Microsoft.EntityFrameworkCore.Migrations;
using Migrations.SqlServer.Data;
using Migrations.SqlServer.Data.Migrations;
using SqlKata.Compilers;

namespace Shared.Tests;

/// <summary>
/// SQL Server does not run here: the chain is checked by its script, and the data migrations run
/// through Shared.Data.DB with SQLite standing in. One class, so that no two tests set DB at once.
/// </summary>
public class SqlServerMigrationTests
{
	[Fact]
	public void TheChainScriptsInTimestampOrderWithoutAServer()
	{
		using var db = new SqlServerDesignTimeDbContextFactory().CreateDbContext([]);

		// The script covers every migration from an empty database up to and including the named
		// one.
		var script = db.GetService<IMigrator>().GenerateScript(Migration.InitialDatabase, "BackfillEggGraderVirtualLocations");

		var steps = new[]
		{
			"ALTER TABLE [Locations] ADD [ReceivesEggs] bit",
			"ALTER TABLE [App_Packings] ADD [SpecificationLevel] nvarchar(max)",
			"UPDATE [App_Packings] SET [CreatedAt]",
			"EXEC sp_rename N'[DocumentTypes].[OperationType]', N'OperationTypeCode'",
		}.Select(step => script.IndexOf(step, StringComparison.Ordinal)).ToList();
		// IndexOf gives -1 for a missing statement. The next check then requires the found
		// positions to be in the listed order.
		Assert.DoesNotContain(-1, steps);
		Assert.Equal(steps.Order(), steps);
		// Splitting gives one more piece than there are matches, so subtracting one counts the
		// UPDATE [App_Packings] statements.
		Assert.Equal(27, script.Split("UPDATE [App_Packings]").Length - 1);
	}

	/// <summary>
	/// Creates an in-memory table with Id and Code columns and points Shared.Data.DB at it. The
	/// table exists only while the returned connection stays open.
	/// </summary>
	private static SqliteConnection StandIn(string table)
	{
		var connection = new SqliteConnection("Data Source=:memory:");
		connection.Open();
		connection.Execute($"CREATE TABLE {table} (Id INTEGER PRIMARY KEY, Code TEXT)");
		Shared.Data.DB.Use(connection, new SqliteCompiler());
		return connection;
	}

	[Fact]
	public void BackfillCodeInDriverNumbersOnlyDriversWithoutACode()
	{
		using var connection = StandIn("Drivers");
		connection.Execute("INSERT INTO Drivers (Id, Code) VALUES (@Id, @Code)",
			new[] { new { Id = 1, Code = (string)null }, new { Id = 42, Code = (string)null }, new { Id = 7, Code = "X" }, new { Id = 8, Code = "" } });

		// The test relies on reading UpOperations to run the backfill against the connection
		// StandIn set up.
		_ = new BackfillCodeInDriver().UpOperations;

		// Only null codes are filled: ids 1 and 42 become four-digit zero-padded codes. "X" and
		// the empty string stay as they were.
		Assert.Equal(["0001", "X", "", "0042"], connection.Query<string>("SELECT Code FROM Drivers ORDER BY Id"));
	}

	[Fact]
	public void RevertingTheAddressMigrationEmptiesTheCustomerAddressTable()
	{
		using var connection = StandIn("CustomerAddresses");
		connection.Execute("INSERT INTO CustomerAddresses (Id, Code) VALUES (@Id, @Code)", new[] { new { Id = 1, Code = "A" }, new { Id = 2, Code = "B" } });

		// Reading DownOperations runs the revert's data step, which must leave the table empty.
		_ = new MigrateCustomerAddressFieldsToCustomerAddressTable().DownOperations;

		Assert.Equal(0, connection.ExecuteScalar<int>("SELECT COUNT(*) FROM CustomerAddresses"));
	}
}
