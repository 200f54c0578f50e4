/*
 * Repository for UOM records on the filtered base repository, typed with UomFilter, adding
 * nothing.
 */
using Shared.Common.Entities;
using Shared.Common.Filters;
using Shared.DB.Interfaces;
using Shared.Data.DbContexts;

namespace Shared.DB.Repositories;

public class DBUOMRepository : DBBaseRepository<UOM, UomFilter>, IUOMRepository
{
	public DBUOMRepository(AppDbContext dbContext) : base(dbContext)
	{
	}
}
