/*
 * Keeps the stored printer rows of one terminal in step with a list of printer names, inside a
 * single database transaction. Rows whose name is missing from the list are deleted, and names
 * with no row are added. The rows are then read back after the commit.
 */
using Shared.Common.Entities;
using Shared.DB.Interfaces;
using Shared.Data.DbContexts;
using Shared.Events.Interfaces;
using Shared.Interfaces;

namespace Shared.DB.Services;

public class DBTerminalPrinterService : DBBaseEntityService<TerminalPrinter>, ITerminalPrinterService
{
	protected readonly ITerminalPrinterRepository _terminalPrinterRepository;

	public DBTerminalPrinterService(AppDbContext dbContext, ITerminalPrinterRepository terminalPrinterRepository, IEntityEventStore entityEventStore)
		: base(dbContext, terminalPrinterRepository, entityEventStore)
	{
		_terminalPrinterRepository = terminalPrinterRepository;
	}

	/// <summary>
	/// Matching is by exact name with the default string comparison. Example: stored A and B with
	/// input [B, C] deletes A, adds C and returns B and C. An empty input list deletes every stored
	/// printer of the terminal.
	/// </summary>
	public async Task<List<TerminalPrinter>> SyncAllAsync(Guid terminalId, List<string> printers)
	{
		using var transaction = await _dbContext.Database.BeginTransactionAsync();

		try
		{
			// Get current terminal printers
			var terminalPrinters = await _terminalPrinterRepository.GetByAsync(x => x.TerminalId, terminalId);

			// Find terminal printers to delete
			var terminalPrintersToDelete = terminalPrinters
				.Where(tp => !printers.Contains(tp.Name))
				.ToList();

			// Find printer names that don't exist in terminal printers
			var currentPrinterNames = terminalPrinters.Select(tp => tp.Name).ToList();
			var terminalPrintersToAdd = printers
				.Where(p => !currentPrinterNames.Contains(p))
				.Select(p => new TerminalPrinter
				{
					TerminalId = terminalId,
					Name = p
				})
				.ToList();

			// Delete removed printers
			foreach (var terminalPrinter in terminalPrintersToDelete)
			{
				await _terminalPrinterRepository.DeleteAsync(terminalPrinter);
			}

			// Add new printers
			foreach (var terminalPrinter in terminalPrintersToAdd)
			{
				await _terminalPrinterRepository.AddAsync(terminalPrinter);
			}

			// Commit transaction
			await transaction.CommitAsync();

			// Return updated list
			return await _terminalPrinterRepository.GetByAsync(x => x.TerminalId, terminalId);
		}
		catch
		{
			// Rollback transaction on error
			await transaction.RollbackAsync();
			// Any failure, including one in the commit, rolls back all deletes and adds before the
			// exception goes on.
			throw;
		}
	}
}
