namespace Shared.Common.ValueObjects;

/// <summary>
/// A product's stock over all locations.
/// </summary>
public class StockBalance
{
	public Guid ProductId { get; set; }
	public decimal Quantity { get; set; }
}
