/*
 * Storage of TerminalState rows with only the base repository operations.
 */
using Shared.Common.Entities;

namespace Shared.DB.Interfaces;

public interface ITerminalStateRepository : IBaseRepository<TerminalState>
{
}
