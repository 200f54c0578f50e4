/*
 * Service contract adding a filtered, include-aware list to the base entity service.
 */
using Shared.Common.Entities;

namespace Shared.Interfaces;

public interface IBaseEntityService<T, TFilter> : IBaseEntityService<T> where T : BaseEntity
{
	Task<List<T>> GetAllAsync(TFilter filter, string[] includes = null);
}
