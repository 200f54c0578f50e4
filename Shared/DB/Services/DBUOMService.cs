/*
 * Reads units of measure and saves them, turning a set base unit or category object into its
 * foreign key Id and clearing the object before the insert or update. Saves join an open
 * transaction on the context or run in their own. A created or updated event is raised after each
 * save.
 */
using Shared.Common.Entities;
using Shared.Common.Filters;
using Shared.DB.Interfaces;
using Shared.Data.DbContexts;
using Shared.Events;
using Shared.Events.Interfaces;
using Shared.Interfaces;

namespace Shared.DB.Services;

public class DBUOMService: DBBaseEntityService<UOM, UomFilter>, IUOMService
{
    private IUOMRepository _uomRepository;

    public DBUOMService(AppDbContext dbContext, IUOMRepository uomRepository, IEntityEventStore entityEventStore) 
        : base(dbContext, uomRepository, entityEventStore)
    {
        _uomRepository = uomRepository;
    }

    /// <summary>
    /// Loads all units through GetAllAsync and returns the first one flagged IsSystemBaseUnit.
    /// First throws InvalidOperationException when no unit is flagged.
    /// </summary>
    public async Task<UOM> GetSystemBaseUnitAsync(string[]? includes = null)
    {
        return (await GetAllAsync()).First(u => u.IsSystemBaseUnit);
    }
	
    public override async Task<UOM> AddAsync(UOM uom)
    {
        var result = await _saveAsync(uom);
        await _entityEventStore.Raise(new EntityCreatedEvent<UOM>(result));
        return result;
    }

    public override async Task<UOM> UpdateAsync(UOM uom)
    {
        var result = await _saveAsync(uom);
        await _entityEventStore.Raise(new EntityUpdatedEvent<UOM>(result));
        return result;
    }

	/// <summary>
	/// A set BaseUom or Category overwrites its Id field, while a null one leaves the Id as it was.
	/// The null check runs before any transaction is opened.
	/// </summary>
	private async Task<UOM> _saveAsync(UOM uom)
    {
        if (uom == null)
        {
            throw new ArgumentNullException(nameof(uom));
        }

        // Handle BaseUom if it exists
        if (uom.BaseUom != null)
        {
            uom.BaseUomId = uom.BaseUom.Id;
            uom.BaseUom = null;
        }

        // Handle Category if it exists
        if (uom.Category != null)
        {
            uom.CategoryId = uom.Category.Id;
            uom.Category = null;
        }

        // With an outer transaction already open, commit and rollback are left to its owner.
        using var transaction = _dbContext.Database.CurrentTransaction == null ? await _dbContext.Database.BeginTransactionAsync() : null;

        try
        {
            // Save the UOM
            if (!uom.Id.HasValue)
            {
                // Add new UOM
                uom = await _uomRepository.AddAsync(uom);
            }
            else
            {
                // Update existing UOM
                uom = await _uomRepository.UpdateAsync(uom);
            }

            // Commit transaction
            if (transaction != null)
			{
	            await transaction.CommitAsync();
			}

            return uom;
        }
        catch
        {
            // Rollback transaction on error
            if (transaction != null)
			{
	            await transaction.RollbackAsync();
			}
            throw;
        }
    }
}
