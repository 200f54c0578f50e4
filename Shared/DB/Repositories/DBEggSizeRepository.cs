/*
 * Repository for EggSize records; all its behavior comes from the generic base repository over
 * AppDbContext.
 */
using Shared.Common.Entities;
using Shared.DB.Interfaces;
using Shared.Data.DbContexts;

namespace Shared.DB.Repositories;

public class DBEggSizeRepository : DBBaseRepository<EggSize>, IEggSizeRepository
{
	public DBEggSizeRepository(AppDbContext dbContext) : base(dbContext)
	{
	}
}
