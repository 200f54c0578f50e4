using System.Data;
using SqlKata.Compilers;
using SqlKata.Execution;

namespace Shared.Data;

/// <summary>
/// Runs the data migrations' SqlKata queries through one QueryFactory, over the connection and
/// compiler it was given (SQL Server's in use).
/// </summary>
public static class DB
{
	public static QueryFactory Factory { get; private set; }

	public static void Use(IDbConnection connection, Compiler compiler)
	{
		Factory = new QueryFactory(connection, compiler);
	}

	/// <summary>
	/// The rows the query selects, each with its columns by name; with values, writes them to
	/// those rows and returns no rows.
	/// </summary>
	public static List<dynamic> send(XDbQuery query)
	{
		var rows = Factory.FromQuery(query.Query);
		if (query.Values == null)
			return rows.Get().ToList();
		rows.Update(query.Values);
		return [];
	}

	/// <summary>
	/// A number read from a row, as an int.
	/// </summary>
	public static int map(object value)
	{
		return Convert.ToInt32(value);
	}
}
