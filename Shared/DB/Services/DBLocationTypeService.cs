/*
 * Exposes location type persistence entirely through the base entity service, with no behaviour of
 * its own.
 */
namespace Shared.DB.Services;

public class DBLocationTypeService : DBBaseEntityService<LocationType>, ILocationTypeService
{
	public DBLocationTypeService(AppDbContext dbContext, ILocationTypeRepository locationTypeRepository, IEntityEventStore entityEventStore) : base(dbContext, locationTypeRepository, entityEventStore)
	{
	}
}
