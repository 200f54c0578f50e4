using System.Linq.Expressions;
using Shared.Common.Entities;

namespace Shared.DB.Interfaces;

/// <summary>
/// Storage of one entity type. Writes are saved at once; Delete is soft, and reads leave deleted
/// rows out.
/// </summary>
public interface IBaseRepository<T> where T : BaseEntity
{
	Task<T> AddAsync(T entity);
	Task<T> UpdateAsync(T entity);
	Task DeleteAsync(T entity);
	Task<List<T>> GetAllAsync();
	Task<T> FindByIdAsync(Guid id, string[] includes = null);
	Task<T> FindByAsync<TValue>(Expression<Func<T, TValue>> property, TValue value, string[] includes = null);
	Task<List<T>> GetByAsync<TValue>(Expression<Func<T, TValue>> property, TValue value, string[] includes = null);
}
