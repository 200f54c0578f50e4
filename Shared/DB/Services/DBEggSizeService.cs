/*
 * Exposes egg size persistence through the base entity service, with no behaviour of its own.
 */
namespace Shared.DB.Services;

public class DBEggSizeService : DBBaseEntityService<EggSize>, IEggSizeService
{
	public DBEggSizeService(AppDbContext dbContext, IEggSizeRepository eggSizeRepository, IEntityEventStore entityEventStore) : base(dbContext, eggSizeRepository, entityEventStore)
	{
	}
}
