using Shared.Common.Entities;
using Shared.Common.Models;

namespace Shared.Interfaces;

public interface IPackagingMaterialService
{
	/// <summary>
	/// The packaging materials, level by level, that an order of quantity needs.
	/// </summary>
	Task<List<PackagingMaterialStockModel>> GetPackagingMaterialsAsync(PackSpecProduct packSpecProduct, decimal quantity);
	/// <summary>
	/// The same materials with the stock available at locationId.
	/// </summary>
	Task<List<PackagingMaterialStockModel>> GetPackagingMaterialStockAsync(PackSpecProduct packSpecProduct, decimal quantity, Guid locationId);
}
