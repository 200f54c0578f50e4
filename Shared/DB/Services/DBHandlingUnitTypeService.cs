/*
 * Provides handling unit type persistence entirely through the base entity service, wired with its
 * repository and event store.
 */
namespace Shared.DB.Services;

public class DBHandlingUnitTypeService : DBBaseEntityService<HandlingUnitType>, IHandlingUnitTypeService
{
    public DBHandlingUnitTypeService(AppDbContext dbContext, IHandlingUnitTypeRepository repository, IEntityEventStore entityEventStore) : base(dbContext, repository, entityEventStore)
    {
    }
}
