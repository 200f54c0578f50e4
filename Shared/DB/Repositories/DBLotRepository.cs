/*
 * Repository for Lot records on the filtered base repository, typed with LotFilter, with nothing
 * added.
 */
using Shared.Common.Entities;
using Shared.Common.Filters;
using Shared.DB.Interfaces;
using Shared.Data.DbContexts;

namespace Shared.DB.Repositories;

public class DBLotRepository : DBBaseRepository<Lot, LotFilter>, ILotRepository
{
	public DBLotRepository(AppDbContext dbContext) : base(dbContext)
	{
	}
}
