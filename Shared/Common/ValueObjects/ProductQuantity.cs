namespace Shared.Common.ValueObjects;

/// <summary>
/// The stock of one product in one pack spec.
/// </summary>
public class ProductQuantity
{
	public Guid? ProductId { get; set; }
	public Guid? PackSpecId { get; set; }
	public decimal Quantity { get; set; }
}
