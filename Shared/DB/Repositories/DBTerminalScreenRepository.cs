/*
 * Repository for TerminalScreen records, with every operation inherited from the generic base
 * repository.
 */
using Shared.Common.Entities;
using Shared.DB.Interfaces;
using Shared.Data.DbContexts;

namespace Shared.DB.Repositories;

public class DBTerminalScreenRepository : DBBaseRepository<TerminalScreen>, ITerminalScreenRepository
{
	public DBTerminalScreenRepository(AppDbContext dbContext) : base(dbContext)
	{
	}
}
