/*
 * Storage of EggGraderType rows with only the base repository operations.
 */
using Shared.Common.Entities;

namespace Shared.DB.Interfaces;

public interface IEggGraderTypeRepository : IBaseRepository<EggGraderType>
{
}
