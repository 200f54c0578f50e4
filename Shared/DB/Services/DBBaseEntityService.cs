/*
 * Generic base for entity services: each write is delegated to the repository, and the entity the
 * repository returns is wrapped in an event for the shared event store.
 */
using Shared.Common.Entities;
using Shared.DB.Interfaces;
using Shared.Data.DbContexts;
using Shared.Events;
using Shared.Events.Interfaces;
using Shared.Interfaces;

namespace Shared.DB.Services;

/// <summary>
/// Saves through the entity's repository and raises the created or updated event after the save.
/// </summary>
public abstract class DBBaseEntityService<T> : IBaseEntityService<T> where T : BaseEntity
{
	protected readonly AppDbContext _dbContext;
	protected readonly IEntityEventStore _entityEventStore;
	private readonly IBaseRepository<T> _repository;

	protected DBBaseEntityService(AppDbContext dbContext, IBaseRepository<T> repository, IEntityEventStore entityEventStore)
	{
		_dbContext = dbContext;
		_repository = repository;
		_entityEventStore = entityEventStore;
	}

	public virtual async Task<T> AddAsync(T entity)
	{
		var result = await _repository.AddAsync(entity);
		// If the repository throws, no event is raised; the event carries the returned entity, not
		// the argument.
		await _entityEventStore.Raise(new EntityCreatedEvent<T>(result));
		return result;
	}

	public virtual async Task<T> UpdateAsync(T entity)
	{
		var result = await _repository.UpdateAsync(entity);
		await _entityEventStore.Raise(new EntityUpdatedEvent<T>(result));
		return result;
	}

	public virtual async Task<T> SaveAsync(T entity)
	{
		// Routing through the virtual AddAsync and UpdateAsync means a derived service's overrides
		// also apply to SaveAsync.
		return entity.Id.HasValue ? await UpdateAsync(entity) : await AddAsync(entity);
	}

	public virtual async Task<List<T>> GetAllAsync()
	{
		return await _repository.GetAllAsync();
	}
}
