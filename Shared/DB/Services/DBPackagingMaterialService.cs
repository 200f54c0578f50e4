using Shared.Common.Entities;
using Shared.Common.Filters;
using Shared.Common.Models;

namespace Shared.DB.Services;

public class DBPackagingMaterialService : IPackagingMaterialService
{
    private readonly IInventoryRepository _inventoryRepository;
    private readonly IUOMService _uomService;

    public DBPackagingMaterialService(
        AppDbContext dbContext,
        IInventoryRepository inventoryRepository,
        IUOMService uomService)
    {
        _inventoryRepository = inventoryRepository;
        _uomService = uomService;
    }

    /// <summary>
    /// Works from the outer level inward: each level's count is derived from the level before it in
    /// LevelNumber order.
    /// </summary>
    public async Task<List<PackagingMaterialStockModel>> GetPackagingMaterialsAsync(PackSpecProduct packSpecProduct, decimal quantity)
    {
        var packSpec = packSpecProduct.PackSpec;
        // A product with no pack spec needs no packaging, so the result is an empty list.
        if (packSpec is null) return [];

        var levels = packSpec.PackSpecLevels ?? new List<PackSpecLevel>();
        var orderedLevels = levels.OrderBy(m => m.LevelNumber);
        // Stays 0 for level 1, so that level never gets a separator.
        decimal previousLayerQuantity = 0;

        var packagingMaterialsStock = new List<PackagingMaterialStockModel>();

        // 1. Get the default or current packaging UOM
        var baseUOM = await _uomService.GetSystemBaseUnitAsync();

        foreach (var level in orderedLevels)
        {
            // Only the first material on each level is counted; a level with no materials throws
            // here.
            var mat = level.PackSpecMaterials.First();
            decimal needed = 0m;

            // Calculate quantity needed in this layer
            if (level.LevelNumber == 1)
            {
                // Example: 6 eggs per unit at factor 1 gives 6; an order of 30 dozen with factor
                // 12 needs floor(360 / 6) = 60 units.
                var unitFactor = mat.Quantity * mat.UOM.Factor;   // using packing-unit factor
                needed = Math.Floor(quantity * packSpecProduct.TotalQuantityUOM.Factor / unitFactor);
            }
            else if (level.LevelNumber == orderedLevels.Count())
            {
                // Top layer, should never be more than 1
                needed = 1;
            }
            else
            {
                // Needed second level (box) per quantity previous level
                // The material's quantity is how many inner units one holds; a part-filled one
                // still counts.
                needed = Math.Ceiling(previousLayerQuantity / mat.Quantity);
            }

            var newPackagingMaterial = new PackagingMaterialStockModel
            {
                Product = mat.Product,
                UOM = baseUOM,
                RequiredQuantity = needed,
                AvailableQuantity = 0
            };

            // Check if you need a separator per layer in-between layers
            if (mat.QuantityPerLayer > 0)
            {
                // Check if there is a separator at all, and it will need one
                if (mat.SeparatorProductId != null)
                {
                    // Separators go between layers, not on top of the last one. Example: 60 units
                    // at 20 per layer gives floor(59 / 20) = 2.
                    decimal separatorsNeeded = Math.Floor((previousLayerQuantity - 1) / mat.QuantityPerLayer);
                    if (separatorsNeeded > 0)
                    {
                        var separatorPackagingMaterial = new PackagingMaterialStockModel
                        {
                            Product = mat.SeparatorProduct,
                            UOM = baseUOM, // Mismatched between material and product uom
                            RequiredQuantity = separatorsNeeded,
                            AvailableQuantity = 0
                        };

                        packagingMaterialsStock.Add(separatorPackagingMaterial);
                    }
                }
            }

            // The separator line, when there is one, is listed before the material for the same
            // level.
            packagingMaterialsStock.Add(newPackagingMaterial);

            // This value will need to be used by the next inner layer
            previousLayerQuantity = needed;
        }

        return packagingMaterialsStock;
    }

    public async Task<List<PackagingMaterialStockModel>> GetPackagingMaterialStockAsync(PackSpecProduct packSpecProduct, decimal quantity, Guid locationId)
    {
        // Get list of packaging with UOMs and base quantity
        var packagingMaterials = await GetPackagingMaterialsAsync(packSpecProduct, quantity);

        // Runs one stock query for each material, one after another.
        foreach (var material in packagingMaterials)
        {
            // Normally gets stock levels filters to the default plant
            // Should only ever return 1 product, but could have packaging/base product issues
            var locationStockLevels = await _inventoryRepository.GetStockLevelsAsync(
                new InventoryFilter { LocationId = locationId, ProductId = material.Product.Id });

            // Keeps only rows for the exact product, because the query can return related
            // packaging rows as well.
            var stockPerMaterial = locationStockLevels.Where(sl => sl.Product.Id == material.Product.Id);

            // Adds up availability across every matching row at the location; with no rows it is
            // 0.
            var available = stockPerMaterial.Sum(sl => sl.Available);

            material.AvailableQuantity = available;
        }

        return packagingMaterials;
    }
}
