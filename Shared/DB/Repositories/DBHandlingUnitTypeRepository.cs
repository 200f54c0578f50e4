/*
 * Repository for HandlingUnitType records, with every operation inherited from the generic base
 * repository.
 */
using Shared.Common.Entities;
using Shared.DB.Interfaces;
using Shared.Data.DbContexts;

namespace Shared.DB.Repositories;

public class DBHandlingUnitTypeRepository : DBBaseRepository<HandlingUnitType>, IHandlingUnitTypeRepository
{
	public DBHandlingUnitTypeRepository(AppDbContext dbContext) : base(dbContext)
	{
	}
}
