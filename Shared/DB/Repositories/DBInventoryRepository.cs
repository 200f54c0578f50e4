/*
 * Serves the inventory reads. Each movement query starts from Movements, and the public methods
 * then group the loaded rows by product together with location or pack spec. The handling unit
 * query is the only one that reads another table. Every query here runs without change tracking,
 * and none of them writes.
 */
using Microsoft.EntityFrameworkCore;
using Shared.Common.Entities;
using Shared.Common.Filters;
using Shared.Common.Models;
using Shared.Common.ValueObjects;
using Shared.DB.Interfaces;
using Shared.DB.Loaders;
using Shared.Data.DbContexts;

namespace Shared.DB.Repositories;

/// <summary>
/// Stock as the sum of the stored stock movements. The sums are made after reading, since SQLite
/// cannot add up decimals in a query.
/// </summary>
public class DBInventoryRepository : IInventoryRepository
{
	private readonly AppDbContext _dbContext;

	public DBInventoryRepository(AppDbContext dbContext)
	{
		_dbContext = dbContext;
	}

	/// <summary>
	/// The movements that are not deleted, narrowed by the filter's location and product.
	/// </summary>
	private IQueryable<StockMovement> Movements(InventoryFilter filter)
	{
		var movements = _dbContext.StockMovements.AsNoTracking().Where(m => m.DeletedAt == null);
		// A null filter or a null field leaves that side open; with both set, the result is one
		// product at one location.
		if (filter?.LocationId != null)
			movements = movements.Where(m => m.LocationId == filter.LocationId);
		if (filter?.ProductId != null)
			movements = movements.Where(m => m.ProductId == filter.ProductId);
		return movements;
	}

	public async Task<List<RawStockLevel>> GetRawStockLevelsAsync(InventoryFilter filter = null)
	{
		// Worked case from the tests: eggs +100 and −30 at the plant, +20 at the store, and boxes
		// +5 at the plant give three levels, with eggs at the plant at 70.
		return (await Movements(filter).ToListAsync())
			.GroupBy(m => (m.ProductId, m.LocationId))
			.Select(g => new RawStockLevel { ProductId = g.Key.ProductId, LocationId = g.Key.LocationId, Quantity = g.Sum(m => m.Quantity) })
			.ToList();
	}

	public async Task<List<StockLevel>> GetStockLevelsAsync(InventoryFilter filter = null)
	{
		// Product and Location are loaded so that the first movement of each group can supply
		// them; every movement in a group shares those ids.
		return (await Movements(filter).Include(m => m.Product).Include(m => m.Location).ToListAsync())
			.GroupBy(m => (m.ProductId, m.LocationId))
			.Select(g => new StockLevel
			{
				ProductId = g.Key.ProductId,
				Product = g.First().Product,
				LocationId = g.Key.LocationId,
				Location = g.First().Location,
				Available = g.Sum(m => m.Quantity)
			})
			.ToList();
	}

	public async Task<List<HandlingUnit>> GetHandlingUnitsInLocationAsync(Guid locationId, Guid? productTypeId = null, string[] includes = null)
	{
		// Deleted units are left out; a null productTypeId keeps every unit at the location,
		// otherwise the unit's product must have that type.
		return await _dbContext.HandlingUnits.AsNoTracking().WithIncludes(includes)
			.Where(hu => hu.DeletedAt == null && hu.LocationId == locationId)
			.Where(hu => productTypeId == null || hu.Product.ProductTypeId == productTypeId)
			.ToListAsync();
	}

	public async Task<List<StockMovement>> GetStockHistoryAsync(InventoryFilter filter = null)
	{
		return await Movements(filter).OrderBy(m => m.Timestamp).ToListAsync();
	}

	public async Task<StockBalance> GetStockBalanceAsync(Guid productId)
	{
		// Only the product is filtered, so the balance spans all locations: the eggs above give
		// 100 − 30 + 20 = 90.
		var movements = await Movements(new InventoryFilter { ProductId = productId }).ToListAsync();
		return new StockBalance { ProductId = productId, Quantity = movements.Sum(m => m.Quantity) };
	}

	public async Task<Dictionary<Guid, decimal>> GetCurrentStockForProductsAsync(List<Guid> productIds, InventoryFilter filter = null)
	{
		var movements = await ProductMovementsAsync(productIds, filter);
		// Distinct keeps ToDictionary from failing on repeated ids, and an id with no movements
		// sums an empty set to 0.
		return productIds.Distinct().ToDictionary(id => id, id => movements.Where(m => m.ProductId == id).Sum(m => m.Quantity));
	}

	public async Task<List<ProductQuantity>> GetCurrentStockForProductsAndPackagingsAsync(List<Guid> productIds, InventoryFilter filter = null)
	{
		return (await ProductMovementsAsync(productIds, filter))
			.GroupBy(m => (m.ProductId, m.PackSpecId))
			.Select(g => new ProductQuantity { ProductId = g.Key.ProductId, PackSpecId = g.Key.PackSpecId, Quantity = g.Sum(m => m.Quantity) })
			.ToList();
	}

	private async Task<List<StockMovement>> ProductMovementsAsync(List<Guid> productIds, InventoryFilter filter)
	{
		// ProductId is compared as a nullable Guid, so the list is cast to match for Contains.
		var ids = productIds.Cast<Guid?>().ToList();
		return await Movements(filter).Where(m => ids.Contains(m.ProductId)).ToListAsync();
	}
}
