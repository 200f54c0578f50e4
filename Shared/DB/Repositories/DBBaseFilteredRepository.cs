/*
 * Adds the filtered reads on top of DBBaseRepository's Query, which applies no-tracking, the
 * includes and the includeDeleted switch; each of the three methods goes through that query.
 */
using Microsoft.EntityFrameworkCore;
using Shared.Common.Entities;
using Shared.DB.Interfaces;
using Shared.Data.DbContexts;

namespace Shared.DB.Repositories;

/// <summary>
/// A repository whose reads take a filter. The filters read no member yet, so they restrict
/// nothing.
/// </summary>
public class DBBaseRepository<T, TFilter> : DBBaseRepository<T>, IBaseRepository<T, TFilter> where T : BaseEntity
{
	public DBBaseRepository(AppDbContext dbContext) : base(dbContext)
	{
	}

	public virtual async Task<List<T>> GetAllAsync(TFilter filter, string[] includes = null, bool includeDeleted = false)
	{
		return await Query(includes, includeDeleted).ToListAsync();
	}

	public virtual async Task<DateTime?> GetLastUpdatedAtAsync(TFilter filter = default, bool includeDeleted = false)
	{
		// Max over the nullable UpdatedAt gives null when no row matches, instead of throwing.
		return await Query(null, includeDeleted).MaxAsync(e => e.UpdatedAt);
	}

	public virtual async Task<List<T>> GetUpdatedSinceAsync(DateTime dateTime, TFilter filter = default, string[] includes = null, bool includeDeleted = false)
	{
		// The comparison is strict, so passing a value from GetLastUpdatedAtAsync returns only
		// later changes; rows whose UpdatedAt is null never match.
		return await Query(includes, includeDeleted).Where(e => e.UpdatedAt > dateTime).ToListAsync();
	}
}
