/*
 * Repository for LocationType records; everything it offers is inherited from the generic base
 * repository.
 */
using Shared.Common.Entities;
using Shared.DB.Interfaces;
using Shared.Data.DbContexts;

namespace Shared.DB.Repositories;

public class DBLocationTypeRepository : DBBaseRepository<LocationType>, ILocationTypeRepository
{
	public DBLocationTypeRepository(AppDbContext dbContext) : base(dbContext)
	{
	}
}
