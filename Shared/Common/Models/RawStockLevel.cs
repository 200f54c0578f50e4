namespace Shared.Common.Models;

/// <summary>
/// The summed stock of one product at one location, by ids only.
/// </summary>
public class RawStockLevel
{
	public Guid? ProductId { get; set; }
	public Guid? LocationId { get; set; }
	public decimal Quantity { get; set; }
}
