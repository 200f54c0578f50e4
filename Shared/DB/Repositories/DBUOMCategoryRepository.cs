/*
 * Repository for UOMCategory records; everything it offers comes from the generic base repository.
 */
using Shared.Common.Entities;
using Shared.DB.Interfaces;
using Shared.Data.DbContexts;

namespace Shared.DB.Repositories;

public class DBUOMCategoryRepository : DBBaseRepository<UOMCategory>, IUOMCategoryRepository
{
	public DBUOMCategoryRepository(AppDbContext dbContext) : base(dbContext)
	{
	}
}
