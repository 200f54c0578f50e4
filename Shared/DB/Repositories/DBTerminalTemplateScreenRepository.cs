/*
 * Repository for TerminalTemplateScreen records; it declares no members of its own and relies
 * entirely on the generic base repository.
 */
using Shared.Common.Entities;
using Shared.DB.Interfaces;
using Shared.Data.DbContexts;

namespace Shared.DB.Repositories;

public class DBTerminalTemplateScreenRepository : DBBaseRepository<TerminalTemplateScreen>, ITerminalTemplateScreenRepository
{
	public DBTerminalTemplateScreenRepository(AppDbContext dbContext) : base(dbContext)
	{
	}
}
