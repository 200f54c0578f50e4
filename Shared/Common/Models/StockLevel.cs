using Shared.Common.Entities;

namespace Shared.Common.Models;

/// <summary>
/// The summed stock of one product at one location, with both loaded.
/// </summary>
public class StockLevel
{
	public Guid? ProductId { get; set; }
	public Product Product { get; set; }
	public Guid? LocationId { get; set; }
	public Location Location { get; set; }
	public decimal Available { get; set; }
}
