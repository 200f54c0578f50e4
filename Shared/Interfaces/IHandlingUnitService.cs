/*
 * Handling unit service that adds a lookup by label code, plus a list, a last update time and the
 * changes since a given time, each with an optional filter and a flag for deleted units.
 */
using Shared.Common.Entities;
using Shared.Common.Filters;

namespace Shared.Interfaces;

public interface IHandlingUnitService : IBaseEntityService<HandlingUnit>
{
	Task<HandlingUnit> FindByLabelCodeAsync(string labelCode, string[] includes = null);
	Task<List<HandlingUnit>> GetAllAsync(HandlingUnitFilter filter = null, string[] includes = null, bool includeDeleted = false);
	Task<DateTime?> GetLastUpdatedAtAsync(HandlingUnitFilter filter = null, bool includeDeleted = false);
	Task<List<HandlingUnit>> GetUpdatedSinceAsync(DateTime dateTime, HandlingUnitFilter filter = null, string[] includes = null, bool includeDeleted = false);
}
