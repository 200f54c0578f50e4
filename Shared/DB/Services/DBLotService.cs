namespace Shared.DB.Services;

public class DBLotService : DBBaseEntityService<Lot, LotFilter>, ILotService
{
	private readonly ILotRepository _lotRepository;
	/// <summary>
	/// One validator instance serves every save made through this service.
	/// </summary>
	private readonly LotValidator _lotValidator = new LotValidator();

	public DBLotService(AppDbContext dbContext, ILotRepository lotRepository, IEntityEventStore entityEventStore) : base(dbContext, lotRepository, entityEventStore)
	{
		_lotRepository = lotRepository;
	}

	public async Task<List<Lot>> GetAllAsync(LotFilter filter = null, string[] includes = null)
	{
		return await _lotRepository.GetAllAsync(filter, includes);
	}

	public async Task<DateTime?> GetLastUpdatedAtAsync(LotFilter filter = null, bool includeDeleted = false)
	{
		return await _lotRepository.GetLastUpdatedAtAsync(filter, includeDeleted);
	}

	public async Task<List<Lot>> GetUpdatedSinceAsync(DateTime dateTime, LotFilter filter = null, string[] includes = null, bool includeDeleted = false)
	{
		return await _lotRepository.GetUpdatedSinceAsync(dateTime, filter, includes, includeDeleted);
	}

	/// <summary>
	/// Persists a lot and its related entities within a transaction, and raises a creation or update event.
	/// </summary>
	public async override Task<Lot> SaveAsync(Lot lot)
	{
		// Taken before saving, since saving gives a new lot its Id.
		bool isNew = !lot.Id.HasValue;

		var result = await _saveAsync(lot);

		if (isNew)
			await _entityEventStore.Raise(new EntityCreatedEvent<Lot>(result));
		else
			await _entityEventStore.Raise(new EntityUpdatedEvent<Lot>(result));

		return result;
	}

	/// <summary>
	/// Handles the preparation, validation, and persistence of the Lot entity and all its related child entities.
	/// </summary>
	private async Task<Lot> _saveAsync(Lot lot)
	{
		// Synchronize transient navigation properties with the database FK
		if (lot.EggProductionSystem != null)
			lot.EggProductionSystemId = lot.EggProductionSystem.Id;

		// Foreign keys are copied before validation so the validator sees the keys as well as the
		// objects.
		if (lot.PackingCenterLocation != null)
			lot.PackingCenterLocationId = lot.PackingCenterLocation.Id;

		if (lot.LotType != null)
			lot.LotTypeId = lot.LotType.Id;

		if (lot.Product != null)
			lot.ProductId = lot.Product.Id;

		if (lot.Series != null)
			lot.SeriesId = lot.Series.Id;

		if (lot.TradeLot != null)
			lot.TradeLotId = lot.TradeLot.Id;

		if (lot.ProductionBatch != null)
			lot.ProductionBatchId = lot.ProductionBatch.Id;

		// === Validate Lot using domain rules ===
		var validation = _lotValidator.Validate(lot);
		// An invalid lot throws before any transaction is opened, so nothing is written.
		if (!validation.IsValid)
		{
			throw new Exception("Lote inválido: " + validation.Reason);
		}

		// Clear transient navigation properties to prevent EF Core from attempting 
		// to track or save unsaved dummy instances coming from the UI search fields.
		lot.EggProductionSystem = null;
		// Cleared only after validation, because the validator may read these navigations.
		lot.PackingCenterLocation = null;
		lot.LotType = null;
		lot.Product = null;
		lot.Series = null;
		lot.TradeLot = null;
		lot.ProductionBatch = null;

		// Manage Transaction (Honors separated transactions if sent by UI for optimistic concurrency, 
		// or creates its own one if called directly by tests/API)
		using IDbContextTransaction transaction = _dbContext.Database.CurrentTransaction == null
			? await _dbContext.Database.BeginTransactionAsync()
			: null;

		try
		{
			// Persist or update the Lot entity using its repository
			if (!lot.Id.HasValue)
			{
				lot = await _lotRepository.AddAsync(lot);
			}
			else
			{
				lot = await _lotRepository.UpdateAsync(lot);
			}

			// Commits only a transaction this method opened; one supplied by the caller is left
			// for the caller to finish.
			if (transaction != null) await transaction.CommitAsync();

			return lot;
		}
		catch
		{
			if (transaction != null) await transaction.RollbackAsync();
			throw;
		}
	}
}
