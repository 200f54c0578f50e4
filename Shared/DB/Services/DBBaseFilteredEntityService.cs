/*
 * Extends the entity service with a filtered list that passes the filter and includes straight to
 * the repository.
 */
using Shared.Common.Entities;
using Shared.DB.Interfaces;
using Shared.Data.DbContexts;
using Shared.Events.Interfaces;
using Shared.Interfaces;

namespace Shared.DB.Services;

/// <summary>
/// The base entity service with a filtered list.
/// </summary>
public abstract class DBBaseEntityService<T, TFilter> : DBBaseEntityService<T>, IBaseEntityService<T, TFilter> where T : BaseEntity
{
	/// <summary>
	/// The base keeps its repository private and without the filter type, so the same instance is
	/// stored again here, typed with the filter.
	/// </summary>
	private readonly IBaseRepository<T, TFilter> _repository;

	protected DBBaseEntityService(AppDbContext dbContext, IBaseRepository<T, TFilter> repository, IEntityEventStore entityEventStore)
		: base(dbContext, repository, entityEventStore)
	{
		_repository = repository;
	}

	public virtual async Task<List<T>> GetAllAsync(TFilter filter, string[] includes = null)
	{
		return await _repository.GetAllAsync(filter, includes);
	}
}
