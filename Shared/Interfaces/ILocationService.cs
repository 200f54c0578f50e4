/*
 * Location service with the base operations and lists filtered by LocationFilter.
 */
using Shared.Common.Entities;
using Shared.Common.Filters;

namespace Shared.Interfaces;

public interface ILocationService : IBaseEntityService<Location, LocationFilter>
{
}
