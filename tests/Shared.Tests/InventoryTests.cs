/*
 * Tests for the inventory service and the packaging material service over a database made for each
 * test. They cover stock figures from seeded movements, handling units narrowed by product type,
 * and packaging materials counted level by level with stock taken at one location. A seeding
 * helper turns compact tuples into StockMovement rows, and a shared three-level pack spec feeds
 * both packaging tests.
 */
using Shared.Common.Entities;
using Shared.Common.Filters;
using Shared.DB.Repositories;
using Shared.DB.Services;

namespace Shared.Tests;

public class InventoryTests : IDisposable
{
	/// <summary>
	/// xUnit builds a new instance for each test, so every test gets its own database, released in
	/// Dispose.
	/// </summary>
	private readonly TestDb _db = new();
	private readonly Product _eggs = new();
	private readonly Product _boxes = new();
	private readonly Location _plant = new();
	private readonly Location _store = new();

	public void Dispose() => _db.Dispose();

	private void SeedMovements(params (Product Product, Location Location, PackSpec PackSpec, decimal Quantity, int Day)[] movements)
	{
		// A null PackSpec gives a null PackSpecId; Day becomes the day of a fixed month, which the
		// history ordering check relies on.
		_db.Seed(movements.Select(m => new StockMovement
		{
			ProductId = m.Product.Id, LocationId = m.Location.Id, PackSpecId = m.PackSpec?.Id, Quantity = m.Quantity, Timestamp = new DateTime(2026, 1, m.Day)
		}).ToArray());
	}

	[Fact]
	public async Task StockIsTheSumOfTheMovements()
	{
		var dozen = new PackSpec();
		_db.Seed(_eggs, _boxes, _plant, _store, dozen);
		SeedMovements((_eggs, _plant, dozen, 100, 3), (_eggs, _plant, null, -30, 4), (_eggs, _store, dozen, 20, 1), (_boxes, _plant, null, 5, 2));
		var service = new DBInventoryService(new DBInventoryRepository(_db.Context), _db.Events);

		var raw = await service.GetRawStockLevelsAsync();
		// Three product-location pairs: eggs at the plant 100 − 30 = 70, eggs at the store 20,
		// boxes at the plant 5.
		Assert.Equal(3, raw.Count);
		Assert.Contains(raw, r => r.ProductId == _eggs.Id && r.LocationId == _plant.Id && r.Quantity == 70);
		var level = Assert.Single(await service.GetStockLevelsAsync(new InventoryFilter { LocationId = _plant.Id, ProductId = _eggs.Id }));
		Assert.Equal((_eggs.Id, _plant.Id, 70m), (level.Product.Id, level.Location.Id, level.Available));
		// History comes back by timestamp, not in seeding order: days 3, 4, 1, 2 become 1, 2, 3,
		// 4.
		Assert.Equal(new[] { 1, 2, 3, 4 }, (await service.GetStockHistoryAsync()).Select(m => m.Timestamp.Day));
		Assert.Equal(90, (await service.GetStockBalanceAsync(_eggs.Id.Value)).Quantity);
		var missing = Guid.NewGuid();
		var current = await service.GetCurrentStockForProductsAsync([_eggs.Id.Value, missing]);
		// The unknown id still gets a key, with 0; the eggs sum to 90 across both locations.
		Assert.Equal((90m, 0m), (current[_eggs.Id.Value], current[missing]));
		var byPackSpec = await service.GetCurrentStockForProductsAndPackagingsAsync([_eggs.Id.Value]);
		// The dozen pack spec adds 100 at the plant and 20 at the store; the −30 movement had no
		// pack spec.
		Assert.Equal(120, Assert.Single(byPackSpec, q => q.PackSpecId == dozen.Id).Quantity);
		Assert.Equal(-30, Assert.Single(byPackSpec, q => q.PackSpecId == null).Quantity);
	}

	[Fact]
	public async Task HandlingUnitsInALocationAreNarrowedByProductType()
	{
		var brown = new ProductType();
		// The eggs get the brown type and the boxes have none, so only EGGS passes the type filter
		// below.
		_eggs.ProductType = brown;
		_db.Seed(_eggs, _boxes, _plant, _store);
		_db.Seed(
			new HandlingUnit { HandlingUnitIdentifier = "EGGS", ProductId = _eggs.Id, LocationId = _plant.Id },
			new HandlingUnit { HandlingUnitIdentifier = "BOXES", ProductId = _boxes.Id, LocationId = _plant.Id },
			new HandlingUnit { HandlingUnitIdentifier = "AWAY", ProductId = _eggs.Id, LocationId = _store.Id });
		var service = new DBInventoryService(new DBInventoryRepository(_db.Context), _db.Events);

		// Without a type, both plant units count; AWAY is at the store.
		Assert.Equal(2, (await service.GetHandlingUnitsInLocationAsync(_plant.Id.Value)).Count);
		var unit = Assert.Single(await service.GetHandlingUnitsInLocationAsync(_plant.Id.Value, brown.Id, ["Product"]));
		Assert.Equal(("EGGS", _eggs.Id), (unit.HandlingUnitIdentifier, unit.Product.Id));
	}

	/// <summary>
	/// Eggs six to a carton, ten cartons to a box with a separator every 20 cartons, one pallet.
	/// </summary>
	private PackSpecProduct ThreeLevelPackSpec(Product carton, Product box, Product separator, Product pallet)
	{
		var each = new UOM { Factor = 1 };
		// Each level holds a single material.
		PackSpecLevel Level(int number, PackSpecMaterial material) => new() { LevelNumber = number, PackSpecMaterials = [material] };
		// The levels are listed as 3, 1, 2; the packaging test expects the materials back in level
		// order.
		return new PackSpecProduct
		{
			TotalQuantityUOM = new UOM { Factor = 12 },
			PackSpec = new PackSpec
			{
				PackSpecLevels =
				[
					Level(3, new PackSpecMaterial { Product = pallet, Quantity = 1, UOM = each }),
					Level(1, new PackSpecMaterial { Product = carton, Quantity = 6, UOM = each }),
					Level(2, new PackSpecMaterial { Product = box, Quantity = 10, UOM = each, QuantityPerLayer = 20, SeparatorProductId = separator.Id, SeparatorProduct = separator }),
				]
			}
		};
	}

	private DBPackagingMaterialService PackagingService() => new(_db.Context, new DBInventoryRepository(_db.Context),
		new DBUOMService(_db.Context, new DBUOMRepository(_db.Context), _db.Events));

	[Fact]
	public async Task PackagingMaterialsAreCountedLevelByLevel()
	{
		Product carton = new(), box = new(), separator = new(), pallet = new();
		var baseUnit = new UOM { Factor = 1, IsSystemBaseUnit = true };
		_db.Seed(carton, box, separator, pallet, baseUnit);

		var materials = await PackagingService().GetPackagingMaterialsAsync(ThreeLevelPackSpec(carton, box, separator, pallet), 30);

		Assert.Equal(new[] { carton, separator, box, pallet }, materials.Select(m => m.Product));
		// Cartons: 30 dozen is 360 eggs, which at 6 per carton is 60; boxes: 60 cartons at 10 per
		// box is 6; the separator and pallet counts are the expected 2 and 1.
		Assert.Equal(new decimal[] { 60, 2, 6, 1 }, materials.Select(m => m.RequiredQuantity));
		// Every material is reported in the seeded system base unit.
		Assert.All(materials, m => Assert.Equal(baseUnit.Id, m.UOM.Id));
		// An empty PackSpecProduct gives no materials.
		Assert.Empty(await PackagingService().GetPackagingMaterialsAsync(new PackSpecProduct(), 30));
	}

	[Fact]
	public async Task PackagingStockIsTakenAtTheGivenLocationOnly()
	{
		Product carton = new(), box = new(), separator = new(), pallet = new();
		_db.Seed(carton, box, separator, pallet, _plant, _store, new UOM { Factor = 1, IsSystemBaseUnit = true });
		SeedMovements((carton, _plant, null, 80, 1), (carton, _plant, null, -5, 2), (carton, _store, null, 1000, 3), (separator, _plant, null, 9, 4));

		var materials = await PackagingService().GetPackagingMaterialStockAsync(ThreeLevelPackSpec(carton, box, separator, pallet), 30, _plant.Id.Value);

		// Cartons are 80 − 5 = 75 at the plant, with the store's 1000 ignored; separators are 9;
		// the box and pallet have no movements, so both are 0.
		Assert.Equal(new decimal[] { 75, 9, 0, 0 }, materials.Select(m => m.AvailableQuantity));
	}
}
