using Microsoft.EntityFrameworkCore.Migrations;
using Shared.Data;
using SqlKata.Execution;

namespace Data.Context;

public static class MigrationBuilderExtensions
{
	/// <summary>
	/// The QueryFactory that Shared.Data.DB runs its queries through, for a migration's own
	/// SqlKata queries.
	/// </summary>
	public static QueryFactory QueryFactory(this MigrationBuilder migrationBuilder)
	{
		return DB.Factory;
	}
}
