/*
 * Storage of TerminalType rows with only the base repository operations.
 */
using Shared.Common.Entities;

namespace Shared.DB.Interfaces;

public interface ITerminalTypeRepository : IBaseRepository<TerminalType>
{
}
