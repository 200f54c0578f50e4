/*
 * Saves locations by first copying any attached parent, type or country into its foreign-key id
 * and enforcing the location type's rule. A root type needs a country, and any other type needs a
 * parent. AddAsync and UpdateAsync share one private save and then raise a created or updated
 * event with the stored result. Whether the repository adds or updates depends only on whether the
 * location already has an id, not on which public method was called.
 */
namespace Shared.DB.Services;

public class DBLocationService : DBBaseEntityService<Location, LocationFilter>, ILocationService
{
    private readonly ILocationRepository _locationRepository;
    private readonly ILocationTypeRepository _locationTypeRepository;

    public DBLocationService(AppDbContext dbContext, ILocationRepository locationRepository, ILocationTypeRepository locationTypeRepository, IEntityEventStore entityEventStore) : base(dbContext, locationRepository, entityEventStore)
    {
        _locationRepository = locationRepository;
        _locationTypeRepository = locationTypeRepository;
    }

    public override async Task<Location> AddAsync(Location location)
    {
        var result = await _saveAsync(location);
        await _entityEventStore.Raise(new EntityCreatedEvent<Location>(result));
        return result;
    }

    public override async Task<Location> UpdateAsync(Location location)
    {
        var result = await _saveAsync(location);
        await _entityEventStore.Raise(new EntityUpdatedEvent<Location>(result));
        return result;
    }

    private async Task<Location> _saveAsync(Location location)
    {
        if (location == null)
            throw new ArgumentNullException(nameof(location));
        // Set scalar FK from the *Id property while the navigation object is still attached
        if (location.Parent != null)
        {
            location.ParentId = location.Parent.Id;
            // Clearing the navigation once its id is copied keeps EF Core from tracking or saving
            // the attached object.
            location.Parent = null;
        }
        if (location.Type != null)
        {
            location.TypeId = location.Type.Id;
            location.Type = null;
        }
        if (location.Country != null)
        {
            location.CountryId = location.Country.Id;
            location.Country = null;
        }
        // Verify TypeId
        if (!location.TypeId.HasValue)
            throw new ArgumentNullException(nameof(location.TypeId));

        // The type is loaded only to read IsRoot, which decides whether CountryId or ParentId is
        // required.
        LocationType locationType = await _locationTypeRepository.FindByIdAsync(location.TypeId.Value);
        if (locationType == null)
            throw new ArgumentException($"Location type with ID {location.TypeId} does not exist.", nameof(location.TypeId));
        // For example, a non-root type with no ParentId throws before any transaction opens, even
        // if CountryId is set.
        if (locationType.IsRoot)
        {
            if (!location.CountryId.HasValue)
                throw new ArgumentNullException(nameof(location.CountryId));
            }
        else
        {
            if (!location.ParentId.HasValue)
                throw new ArgumentNullException(nameof(location.ParentId));
        }

        using IDbContextTransaction transaction = _dbContext.Database.CurrentTransaction == null
            ? await _dbContext.Database.BeginTransactionAsync()
            : null;
        try
        {
            if (!location.Id.HasValue)
            {
                location = await _locationRepository.AddAsync(location);
            }
            else
            {
                location = await _locationRepository.UpdateAsync(location);
            }

            // Commit and rollback run only on a transaction opened here; an outer one is left for
            // its owner to finish.
            if (transaction != null) await transaction.CommitAsync();
            return location;
        }
        catch
        {
            if (transaction != null) await transaction.RollbackAsync();
            throw;
        }
    }
}
