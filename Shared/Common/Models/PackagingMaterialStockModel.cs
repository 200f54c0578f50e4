/*
 * Holds a packaging material Product with its UOM, the quantity required and the quantity
 * available.
 */
using Shared.Common.Entities;

namespace Shared.Common.Models;

public class PackagingMaterialStockModel
{
	public Product Product { get; set; }
	public UOM UOM { get; set; }
	public decimal RequiredQuantity { get; set; }
	public decimal AvailableQuantity { get; set; }
}
