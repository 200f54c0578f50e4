/*
 * UOM storage whose reads take a UomFilter and may include deleted rows.
 */
using Shared.Common.Entities;
using Shared.Common.Filters;

namespace Shared.DB.Interfaces;

public interface IUOMRepository : IBaseRepository<UOM, UomFilter>
{
}
