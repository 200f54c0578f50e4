/*
 * Returns stock at several grains: RawStockLevel and StockLevel per product and location,
 * StockBalance for one product, totals keyed by product id, and ProductQuantity per product and
 * pack spec.
 */
using Shared.Common.Entities;
using Shared.Common.Filters;
using Shared.Common.Models;
using Shared.Common.ValueObjects;

namespace Shared.DB.Interfaces;

/// <summary>
/// Stock read from the stored stock movements.
/// </summary>
public interface IInventoryRepository
{
	Task<List<RawStockLevel>> GetRawStockLevelsAsync(InventoryFilter filter = null);
	Task<List<StockLevel>> GetStockLevelsAsync(InventoryFilter filter = null);
	/// <summary>
	/// Handling units at one location, optionally narrowed to one product type.
	/// </summary>
	Task<List<HandlingUnit>> GetHandlingUnitsInLocationAsync(Guid locationId, Guid? productTypeId = null, string[] includes = null);
	Task<List<StockMovement>> GetStockHistoryAsync(InventoryFilter filter = null);
	Task<StockBalance> GetStockBalanceAsync(Guid productId);
	Task<Dictionary<Guid, decimal>> GetCurrentStockForProductsAsync(List<Guid> productIds, InventoryFilter filter = null);
	Task<List<ProductQuantity>> GetCurrentStockForProductsAndPackagingsAsync(List<Guid> productIds, InventoryFilter filter = null);
}
