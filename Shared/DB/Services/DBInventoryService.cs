/*
 * Answers stock queries by forwarding each call unchanged to the inventory repository. These cover
 * raw and aggregated stock levels, handling units in a location, movement history, single-product
 * balances and current quantities for several products. The service holds no state beyond that
 * repository. It adds no filtering, validation or events, so null filters and empty id lists reach
 * the repository as given.
 */
using Shared.Common.Filters;
using Shared.Common.Models;
using Shared.Common.ValueObjects;

namespace Shared.DB.Services;

public class DBInventoryService : IInventoryService
{
	private readonly IInventoryRepository _inventoryRepository;
	public DBInventoryService(
		IInventoryRepository inventoryRepository, IEntityEventStore entityEventStore)
	{
		_inventoryRepository = inventoryRepository;
	}

	public async Task<List<RawStockLevel>> GetRawStockLevelsAsync(InventoryFilter filter = null)
	{
		return await _inventoryRepository.GetRawStockLevelsAsync(filter);
	}

	public async Task<List<StockLevel>> GetStockLevelsAsync(InventoryFilter filter = null)
	{
		return await _inventoryRepository.GetStockLevelsAsync(filter);
	}

	/// <summary>
	/// A null productTypeId is passed through as is, so any narrowing by product type is left to
	/// the repository.
	/// </summary>
	public async Task<List<HandlingUnit>> GetHandlingUnitsInLocationAsync(Guid locationId, Guid? productTypeId = null, string[] includes = null)
	{
		return await _inventoryRepository.GetHandlingUnitsInLocationAsync(locationId, productTypeId, includes);
	}

	public async Task<List<StockMovement>> GetStockHistoryAsync(InventoryFilter filter = null)
	{
		return await _inventoryRepository.GetStockHistoryAsync(filter);
	}

	public async Task<StockBalance> GetStockBalanceAsync(Guid productId)
	{
		return await _inventoryRepository.GetStockBalanceAsync(productId);
	}

	public async Task<Dictionary<Guid, decimal>> GetCurrentStockForProductsAsync(
		List<Guid> productIds, InventoryFilter filter = null)
	{
		return await _inventoryRepository.GetCurrentStockForProductsAsync(productIds, filter);
	}

	public async Task<List<ProductQuantity>> GetCurrentStockForProductsAndPackagingsAsync(
		List<Guid> productIds, InventoryFilter filter = null)
	{
		return await _inventoryRepository.GetCurrentStockForProductsAndPackagingsAsync(productIds, filter);
	}
}
