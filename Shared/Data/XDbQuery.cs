using SqlKata;

namespace Shared.Data;

/// <summary>
/// A query for DB.send: without values it reads the rows the query selects; with values it writes
/// them to those rows.
/// </summary>
public class XDbQuery
{
	public Query Query { get; }
	public IReadOnlyDictionary<string, object> Values { get; }

	public XDbQuery(Query query, IReadOnlyDictionary<string, object> UPDATE = null)
	{
		Query = query;
		Values = UPDATE;
	}
}
