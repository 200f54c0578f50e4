/*
 * Repository for HandlingUnit records; its base is the filtered variant typed with
 * HandlingUnitFilter, and nothing is added here.
 */
using Shared.Common.Entities;
using Shared.Common.Filters;
using Shared.DB.Interfaces;
using Shared.Data.DbContexts;

namespace Shared.DB.Repositories;

public class DBHandlingUnitRepository : DBBaseRepository<HandlingUnit, HandlingUnitFilter>, IHandlingUnitRepository
{
	public DBHandlingUnitRepository(AppDbContext dbContext) : base(dbContext)
	{
	}
}
