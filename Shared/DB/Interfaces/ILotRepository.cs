/*
 * Lot storage whose reads take a LotFilter and may include deleted rows.
 */
using Shared.Common.Entities;
using Shared.Common.Filters;

namespace Shared.DB.Interfaces;

public interface ILotRepository : IBaseRepository<Lot, LotFilter>
{
}
