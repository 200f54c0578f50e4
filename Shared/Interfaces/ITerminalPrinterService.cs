using Shared.Common.Entities;

namespace Shared.Interfaces;

public interface ITerminalPrinterService : IBaseEntityService<TerminalPrinter>
{
	/// <summary>
	/// Makes the terminal's printers the given names and returns them.
	/// </summary>
	Task<List<TerminalPrinter>> SyncAllAsync(Guid terminalId, List<string> printers);
}
