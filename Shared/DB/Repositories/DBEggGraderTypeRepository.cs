/*
 * EF Core storage for EggGraderType, which inherits every read and write from DBBaseRepository
 * unchanged.
 */
using Shared.Common.Entities;
using Shared.DB.Interfaces;
using Shared.Data.DbContexts;

namespace Shared.DB.Repositories;

public class DBEggGraderTypeRepository : DBBaseRepository<EggGraderType>, IEggGraderTypeRepository
{
	public DBEggGraderTypeRepository(AppDbContext dbContext) : base(dbContext)
	{
	}
}
