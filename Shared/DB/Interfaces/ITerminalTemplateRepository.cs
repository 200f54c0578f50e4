/*
 * Storage of TerminalTemplate rows with only the base repository operations.
 */
using Shared.Common.Entities;

namespace Shared.DB.Interfaces;

public interface ITerminalTemplateRepository : IBaseRepository<TerminalTemplate>
{
}
