/*
 * EF Core storage for EggGrade that uses DBBaseRepository's soft-delete reads and writes
 * unchanged.
 */
using Shared.Common.Entities;
using Shared.DB.Interfaces;
using Shared.Data.DbContexts;

namespace Shared.DB.Repositories;

public class DBEggGradeRepository : DBBaseRepository<EggGrade>, IEggGradeRepository
{
	public DBEggGradeRepository(AppDbContext dbContext) : base(dbContext)
	{
	}
}
