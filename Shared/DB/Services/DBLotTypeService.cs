/*
 * Gives lot types the base entity service's operations, keeping its own reference to the lot type
 * repository as well.
 */
namespace Shared.DB.Services;

public class DBLotTypeService : DBBaseEntityService<LotType>, ILotTypeService
{
    private readonly ILotTypeRepository _lotTypeRepository;

    public DBLotTypeService(AppDbContext dbContext, ILotTypeRepository lotTypeRepository, IEntityEventStore entityEventStore) : base(dbContext, lotTypeRepository, entityEventStore)
    {
        _lotTypeRepository = lotTypeRepository;
    }
}
