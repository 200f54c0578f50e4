/*
 * Terminal service adding a lookup of one terminal by code and a list of all terminals of a type
 * code.
 */
using Shared.Common.Entities;

namespace Shared.Interfaces;

public interface ITerminalService : IBaseEntityService<Terminal>
{
	Task<Terminal> FindByCodeAsync(string code, string[] includes = null);
	Task<List<Terminal>> GetByTerminalTypeCodeAsync(string terminalTypeCode, string[] includes = null);
}
