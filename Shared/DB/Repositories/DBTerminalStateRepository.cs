/*
 * Repository for TerminalState records; all of its behavior comes from the generic base
 * repository.
 */
using Shared.Common.Entities;
using Shared.DB.Interfaces;
using Shared.Data.DbContexts;

namespace Shared.DB.Repositories;

public class DBTerminalStateRepository : DBBaseRepository<TerminalState>, ITerminalStateRepository
{
	public DBTerminalStateRepository(AppDbContext dbContext) : base(dbContext)
	{
	}
}
