/*
 * Implements IEggProductionSystemRepository with DBBaseRepository's behaviour: immediate saves,
 * UpdatedAt stamps, soft delete and detached entities.
 */
using Shared.Common.Entities;
using Shared.DB.Interfaces;
using Shared.Data.DbContexts;

namespace Shared.DB.Repositories;

public class DBEggProductionSystemRepository : DBBaseRepository<EggProductionSystem>, IEggProductionSystemRepository
{
	public DBEggProductionSystemRepository(AppDbContext dbContext) : base(dbContext)
	{
	}
}
