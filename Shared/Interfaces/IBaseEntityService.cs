using Shared.Common.Entities;

namespace Shared.Interfaces;

/// <summary>
/// Add, update and list one entity type; each save raises its created or updated event.
/// </summary>
public interface IBaseEntityService<T> where T : BaseEntity
{
	Task<T> AddAsync(T entity);
	Task<T> UpdateAsync(T entity);
	/// <summary>
	/// Adds an entity without Id, updates one with an Id.
	/// </summary>
	Task<T> SaveAsync(T entity);
	Task<List<T>> GetAllAsync();
}
