using System.Linq.Expressions;
using Microsoft.EntityFrameworkCore;
using Shared.Common.Entities;
using Shared.DB.Interfaces;
using Shared.DB.Loaders;
using Shared.Data.DbContexts;

namespace Shared.DB.Repositories;

/// <summary>
/// EF Core storage of one entity type. Each write is saved at once and stamps UpdatedAt; Delete
/// only sets DeletedAt. Written entities are detached again, so a caller may later update the
/// same row from another instance.
/// </summary>
public class DBBaseRepository<T> : IBaseRepository<T> where T : BaseEntity
{
	protected readonly AppDbContext _dbContext;

	public DBBaseRepository(AppDbContext dbContext)
	{
		_dbContext = dbContext;
	}

	/// <summary>
	/// The rows of T, untracked, with the includes loaded and deleted rows left out unless asked for.
	/// </summary>
	protected IQueryable<T> Query(string[] includes = null, bool includeDeleted = false)
	{
		return _dbContext.Set<T>().AsNoTracking().WithIncludes(includes)
			.Where(e => includeDeleted || e.DeletedAt == null);
	}

	public virtual async Task<T> AddAsync(T entity)
	{
		return await WriteAsync(entity, EntityState.Added);
	}

	public virtual async Task<T> UpdateAsync(T entity)
	{
		return await WriteAsync(entity, EntityState.Modified);
	}

	public virtual async Task DeleteAsync(T entity)
	{
		entity.DeletedAt = DateTime.UtcNow;
		await WriteAsync(entity, EntityState.Modified);
	}

	private async Task<T> WriteAsync(T entity, EntityState state)
	{
		entity.UpdatedAt = DateTime.UtcNow;
		var entry = _dbContext.Entry(entity);
		entry.State = state;
		try
		{
			await _dbContext.SaveChangesAsync();
			return entity;
		}
		finally
		{
			entry.State = EntityState.Detached;
		}
	}

	public virtual async Task<List<T>> GetAllAsync()
	{
		return await Query().ToListAsync();
	}

	public virtual async Task<T> FindByIdAsync(Guid id, string[] includes = null)
	{
		return await Query(includes).FirstOrDefaultAsync(e => e.Id == id);
	}

	public virtual async Task<T> FindByAsync<TValue>(Expression<Func<T, TValue>> property, TValue value, string[] includes = null)
	{
		return await Query(includes).FirstOrDefaultAsync(PropertyEquals(property, value));
	}

	public virtual async Task<List<T>> GetByAsync<TValue>(Expression<Func<T, TValue>> property, TValue value, string[] includes = null)
	{
		return await Query(includes).Where(PropertyEquals(property, value)).ToListAsync();
	}

	/// <summary>
	/// property == value, with the value sent as a parameter.
	/// </summary>
	private static Expression<Func<T, bool>> PropertyEquals<TValue>(Expression<Func<T, TValue>> property, TValue value)
	{
		Expression<Func<TValue>> parameter = () => value;
		return Expression.Lambda<Func<T, bool>>(Expression.Equal(property.Body, parameter.Body), property.Parameters);
	}
}
