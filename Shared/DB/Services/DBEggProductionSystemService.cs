/*
 * Gives egg production systems the base entity service's operations unchanged, passing the shared
 * context, repository and event store to it.
 */
namespace Shared.DB.Services;

public class DBEggProductionSystemService : DBBaseEntityService<EggProductionSystem>, IEggProductionSystemService
{

	public DBEggProductionSystemService(AppDbContext dbContext, IEggProductionSystemRepository eggProductionSystemRepository, IEntityEventStore entityEventStore) : base (dbContext, eggProductionSystemRepository, entityEventStore)
	{
	}

}
