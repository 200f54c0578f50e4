/*
 * Inventory query filter with an optional LocationId and ProductId.
 */
namespace Shared.Common.Filters;

public class InventoryFilter
{
	public Guid? LocationId { get; set; }
	public Guid? ProductId { get; set; }
}
