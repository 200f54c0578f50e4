/*
 * A product, classed by the ProductType it points at through ProductTypeId.
 */
namespace Shared.Common.Entities;

public class Product : BaseEntity
{
	public Guid? ProductTypeId { get; set; }
	public ProductType ProductType { get; set; }
}
