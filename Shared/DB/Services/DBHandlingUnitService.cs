namespace Shared.DB.Services;

public class DBHandlingUnitService : DBBaseEntityService<HandlingUnit>, IHandlingUnitService
{
	private readonly IHandlingUnitRepository _handlingUnitRepository;

	public DBHandlingUnitService(AppDbContext dbContext, IHandlingUnitRepository handlingUnitRepository, IEntityEventStore entityEventStore) : base(dbContext, handlingUnitRepository, entityEventStore)
	{
		_handlingUnitRepository = handlingUnitRepository;
	}

	public async Task<HandlingUnit> FindByLabelCodeAsync(string labelCode, string[] includes = null)
	{
		return await _handlingUnitRepository.FindByAsync(hu => hu.HandlingUnitIdentifier, labelCode, includes);
	}
	public async Task<List<HandlingUnit>> GetAllAsync(HandlingUnitFilter filter = null, string[] includes = null, bool includeDeleted = false)
	{
		return await _handlingUnitRepository.GetAllAsync(filter, includes, includeDeleted);
	}

	/// <summary>
	/// Returns the timestamp of the most recently updated handling unit,
	/// respecting the provided filter and deletion policy.
	/// </summary>
	public async Task<DateTime?> GetLastUpdatedAtAsync(HandlingUnitFilter filter = null, bool includeDeleted = false)
	{
		return await _handlingUnitRepository.GetLastUpdatedAtAsync(filter, includeDeleted);
	}

	public async Task<List<HandlingUnit>> GetUpdatedSinceAsync(DateTime dateTime, HandlingUnitFilter filter = null, string[] includes = null, bool includeDeleted = false)
	{
		return await _handlingUnitRepository.GetUpdatedSinceAsync(dateTime, filter, includes, includeDeleted);
	}

	/// <summary>
	/// Persists a handling unit and its related entities within a transaction, and raises a creation or update event.
	/// </summary>
	public async override Task<HandlingUnit> SaveAsync(HandlingUnit handlingUnit)
	{
		// Read before saving, because the save assigns an Id and the check would then always say
		// "existing".
		bool isNew = !handlingUnit.Id.HasValue;

		var result = await _saveAsync(handlingUnit);

		if (isNew)
			await _entityEventStore.Raise(new EntityCreatedEvent<HandlingUnit>(result));
		else
			await _entityEventStore.Raise(new EntityUpdatedEvent<HandlingUnit>(result));

		return result;
	}
	/// <summary>
	/// Handles the preparation and persistence of the HandlingUnit entity.
	/// </summary>
	private async Task<HandlingUnit> _saveAsync(HandlingUnit handlingUnit)
	{
		// Synchronize the transient navigation properties (from the UI) with the database FK
		if (handlingUnit.HandlingUnitType != null)
			handlingUnit.HandlingUnitTypeId = handlingUnit.HandlingUnitType.Id;

		// A navigation left as null keeps whatever foreign key value the caller already set.
		if (handlingUnit.Series != null)
			handlingUnit.SeriesId = handlingUnit.Series.Id;

		if (handlingUnit.PackSpec != null)
			handlingUnit.PackSpecId = handlingUnit.PackSpec.Id;

		// Clear transient navigation properties to prevent EF Core from attempting 
		// to track or save unsaved dummy instances coming from the UI search fields.
		handlingUnit.HandlingUnitType = null;
		// All three navigations are cleared even when they were null, so none of them reaches the
		// repository.
		handlingUnit.Series = null;
		handlingUnit.PackSpec = null;

		// Manage Transaction (Honors separated transactions if sent by UI for optimistic concurrency)
		using IDbContextTransaction transaction = _dbContext.Database.CurrentTransaction == null
			? await _dbContext.Database.BeginTransactionAsync()
			: null;

		// Commit or rollback happens here only when this method opened the transaction itself.
		try
		{
			// Persist or update the HandlingUnit entity using its repository
			if (!handlingUnit.Id.HasValue)
			{
				handlingUnit = await _handlingUnitRepository.AddAsync(handlingUnit);
			}
			else
			{
				handlingUnit = await _handlingUnitRepository.UpdateAsync(handlingUnit);
			}

			if (transaction != null) await transaction.CommitAsync();

			return handlingUnit;
		}
		catch
		{
			if (transaction != null) await transaction.RollbackAsync();
			throw;
		}
	}
}
