using Shared.Common.Entities;

namespace Shared.DB.Interfaces;

/// <summary>
/// A repository whose reads take a filter and can take deleted rows as well, for syncing.
/// </summary>
public interface IBaseRepository<T, TFilter> : IBaseRepository<T> where T : BaseEntity
{
	Task<List<T>> GetAllAsync(TFilter filter, string[] includes = null, bool includeDeleted = false);
	Task<DateTime?> GetLastUpdatedAtAsync(TFilter filter = default, bool includeDeleted = false);
	Task<List<T>> GetUpdatedSinceAsync(DateTime dateTime, TFilter filter = default, string[] includes = null, bool includeDeleted = false);
}
