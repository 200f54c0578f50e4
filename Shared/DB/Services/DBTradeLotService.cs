/*
 * Finds trade lots by code and saves them, raising a created event for a lot that had no Id and an
 * updated event otherwise. Saving joins a transaction already open on the context, or else opens,
 * commits and rolls back its own.
 */
using Shared.Common.Entities;
using Shared.DB.Interfaces;
using Shared.Data.DbContexts;
using Shared.Events;
using Shared.Events.Interfaces;
using Shared.Interfaces;

namespace Shared.DB.Services;

public class DBTradeLotService: DBBaseEntityService<TradeLot>, ITradeLotService
{
    private readonly ITradeLotRepository _tradeLotRepository;

    public DBTradeLotService(AppDbContext dbContext, ITradeLotRepository tradeLotRepository, IEntityEventStore entityEventStore) 
        : base(dbContext, tradeLotRepository, entityEventStore)
    {
        _tradeLotRepository = tradeLotRepository;
    }

	public async Task<TradeLot> FindByCodeAsync(string code, string[]? includes = null)
	{
		return await _tradeLotRepository.FindByAsync(x => x.Code, code, includes);
	}
	
    public override async Task<TradeLot> SaveAsync(TradeLot tradeLot)
    {
	    // Captured before saving so the choice of event reflects the lot as passed in, whatever
	    // the save does to its Id.
	    bool isNew = tradeLot.Id == null;
	    var result = await _saveAsync(tradeLot);
		if (isNew)
		{
		    await _entityEventStore.Raise(new EntityCreatedEvent<TradeLot>(result));
		}
		else
		{
		    await _entityEventStore.Raise(new EntityUpdatedEvent<TradeLot>(result));
		}
		return result;
    }

    private async Task<TradeLot> _saveAsync(TradeLot tradeLot)
    {
	    // When an outer transaction exists, transaction is null and commit or rollback is left to
	    // its owner, so the event in SaveAsync is raised before that outer commit. A using
	    // declaration on a null value is allowed and disposes nothing.
	    using var transaction = _dbContext.Database.CurrentTransaction == null ? await _dbContext.Database.BeginTransactionAsync() : null;

        try
        {
            if (!tradeLot.Id.HasValue)
            {
                // Add new tradeLot
                tradeLot = await _tradeLotRepository.AddAsync(tradeLot);
            }
            else
            {
                // Update existing tradeLot
                tradeLot = await _tradeLotRepository.UpdateAsync(tradeLot);
            }

            // Commit transaction
            if (transaction != null)
			{
	            await transaction.CommitAsync();
			}

            return tradeLot;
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
