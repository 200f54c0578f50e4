/*
 * Unit of measure service with filtered lists and a lookup of the system base unit.
 */
using Shared.Common.Entities;
using Shared.Common.Filters;

namespace Shared.Interfaces;

public interface IUOMService : IBaseEntityService<UOM, UomFilter>
{
	Task<UOM> GetSystemBaseUnitAsync(string[] includes = null);
}
