/*
 * Storage of HandlingUnitType rows with only the base repository operations.
 */
using Shared.Common.Entities;

namespace Shared.DB.Interfaces;

public interface IHandlingUnitTypeRepository : IBaseRepository<HandlingUnitType>
{
}
