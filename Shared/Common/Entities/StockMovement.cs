namespace Shared.Common.Entities;

/// <summary>
/// One signed change of stock; the stock of a product is the sum of its movements.
/// </summary>
public class StockMovement : BaseEntity
{
	public Guid? ProductId { get; set; }
	public Product Product { get; set; }
	public Guid? LocationId { get; set; }
	public Location Location { get; set; }
	public Guid? PackSpecId { get; set; }
	public PackSpec PackSpec { get; set; }
	public decimal Quantity { get; set; }
	public DateTime Timestamp { get; set; }
}
