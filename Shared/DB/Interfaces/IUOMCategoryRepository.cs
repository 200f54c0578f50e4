/*
 * Storage of UOMCategory rows with only the base repository operations.
 */
using Shared.Common.Entities;

namespace Shared.DB.Interfaces;

public interface IUOMCategoryRepository : IBaseRepository<UOMCategory>
{
}
