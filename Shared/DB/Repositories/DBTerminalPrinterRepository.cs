/*
 * Repository for TerminalPrinter records, handing the context to the generic base repository and
 * adding nothing.
 */
using Shared.Common.Entities;
using Shared.DB.Interfaces;
using Shared.Data.DbContexts;

namespace Shared.DB.Repositories;

public class DBTerminalPrinterRepository : DBBaseRepository<TerminalPrinter>, ITerminalPrinterRepository
{
	public DBTerminalPrinterRepository(AppDbContext dbContext) : base(dbContext)
	{
	}
}
