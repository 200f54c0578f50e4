/*
 * Lot service with filtered lists, plus the latest update time and the lots updated since a given
 * time.
 */
using Shared.Common.Entities;
using Shared.Common.Filters;

namespace Shared.Interfaces;

public interface ILotService : IBaseEntityService<Lot, LotFilter>
{
	Task<DateTime?> GetLastUpdatedAtAsync(LotFilter filter = null, bool includeDeleted = false);
	Task<List<Lot>> GetUpdatedSinceAsync(DateTime dateTime, LotFilter filter = null, string[] includes = null, bool includeDeleted = false);
}
