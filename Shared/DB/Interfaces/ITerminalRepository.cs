/*
 * Terminal storage that can also select terminals by their TerminalType's Code.
 */
using Shared.Common.Entities;

namespace Shared.DB.Interfaces;

public interface ITerminalRepository : IBaseRepository<Terminal>
{
	Task<List<Terminal>> GetByTerminalTypeCodeAsync(string terminalTypeCode, string[] includes = null);
}
