/*
 * Repository for TerminalTemplate records, passing the context to the generic base repository and
 * adding nothing.
 */
using Shared.Common.Entities;
using Shared.DB.Interfaces;
using Shared.Data.DbContexts;

namespace Shared.DB.Repositories;

public class DBTerminalTemplateRepository : DBBaseRepository<TerminalTemplate>, ITerminalTemplateRepository
{
	public DBTerminalTemplateRepository(AppDbContext dbContext) : base(dbContext)
	{
	}
}
