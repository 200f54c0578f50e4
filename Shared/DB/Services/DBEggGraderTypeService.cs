/*
 * Provides egg grader type persistence entirely through the base entity service, wired with its
 * repository and event store.
 */
namespace Shared.DB.Services;

public class DBEggGraderTypeService : DBBaseEntityService<EggGraderType>, IEggGraderTypeService
{
	public DBEggGraderTypeService(AppDbContext dbContext, IEggGraderTypeRepository eggGraderTypeRepository, IEntityEventStore entityEventStore) : base(dbContext, eggGraderTypeRepository, entityEventStore)
	{
	}

}
