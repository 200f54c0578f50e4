/*
 * Repository for TerminalType records, with every operation inherited from the generic base
 * repository.
 */
using Shared.Common.Entities;
using Shared.DB.Interfaces;
using Shared.Data.DbContexts;

namespace Shared.DB.Repositories;

public class DBTerminalTypeRepository : DBBaseRepository<TerminalType>, ITerminalTypeRepository
{
	public DBTerminalTypeRepository(AppDbContext dbContext) : base(dbContext)
	{
	}
}
