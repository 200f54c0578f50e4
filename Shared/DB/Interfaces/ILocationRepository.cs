/*
 * Location storage whose reads take a LocationFilter and may include deleted rows.
 */
using Shared.Common.Entities;
using Shared.Common.Filters;

namespace Shared.DB.Interfaces;

public interface ILocationRepository : IBaseRepository<Location, LocationFilter>
{
}
