/*
 * Repository for TradeLot records with no members beyond the generic base repository's.
 */
using Shared.Common.Entities;
using Shared.DB.Interfaces;
using Shared.Data.DbContexts;

namespace Shared.DB.Repositories;

public class DBTradeLotRepository : DBBaseRepository<TradeLot>, ITradeLotRepository
{
	public DBTradeLotRepository(AppDbContext dbContext) : base(dbContext)
	{
	}
}
