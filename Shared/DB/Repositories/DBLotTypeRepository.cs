/*
 * Repository for LotType records with no members beyond what the generic base repository supplies.
 */
using Shared.Common.Entities;
using Shared.DB.Interfaces;
using Shared.Data.DbContexts;

namespace Shared.DB.Repositories;

public class DBLotTypeRepository : DBBaseRepository<LotType>, ILotTypeRepository
{
	public DBLotTypeRepository(AppDbContext dbContext) : base(dbContext)
	{
	}
}
