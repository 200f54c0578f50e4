/*
 * Exposes egg grade persistence by inheriting all operations from the base entity service, adding
 * nothing.
 */
namespace Shared.DB.Services;

public class DBEggGradeService : DBBaseEntityService<EggGrade>, IEggGradeService
{

	public DBEggGradeService(AppDbContext dbContext, IEggGradeRepository eggGradeRepository, IEntityEventStore entityEventStore) : base(dbContext, eggGradeRepository, entityEventStore)
	{
	}
}
