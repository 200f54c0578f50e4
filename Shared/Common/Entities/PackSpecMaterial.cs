/*
 * One material within a pack spec level: Quantity of Product in UOM, plus QuantityPerLayer and a
 * second Product given by SeparatorProductId.
 */
namespace Shared.Common.Entities;

public class PackSpecMaterial : BaseEntity
{
	public decimal Quantity { get; set; }
	public Guid? UOMId { get; set; }
	public UOM UOM { get; set; }
	public Guid? ProductId { get; set; }
	public Product Product { get; set; }
	public decimal QuantityPerLayer { get; set; }
	public Guid? SeparatorProductId { get; set; }
	public Product SeparatorProduct { get; set; }
}
