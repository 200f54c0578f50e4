/*
 * Repository for Location records, using the filtered base repository typed with LocationFilter
 * and adding no members.
 */
using Shared.Common.Entities;
using Shared.Common.Filters;
using Shared.DB.Interfaces;
using Shared.Data.DbContexts;

namespace Shared.DB.Repositories;

public class DBLocationRepository : DBBaseRepository<Location, LocationFilter>, ILocationRepository
{
	public DBLocationRepository(AppDbContext dbContext) : base(dbContext)
	{
	}
}
