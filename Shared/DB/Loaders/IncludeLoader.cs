using Microsoft.EntityFrameworkCore;

namespace Shared.DB.Loaders;

/// <summary>
/// Loads the navigation paths named in includes along with a query.
/// </summary>
public static class IncludeLoader
{
	public static IQueryable<T> WithIncludes<T>(this IQueryable<T> query, string[] includes) where T : class
	{
		return (includes ?? []).Aggregate(query, (current, include) => current.Include(include));
	}
}
