/*
 * Links a PackSpec to the UOM named by TotalQuantityUOMId.
 */
namespace Shared.Common.Entities;

public class PackSpecProduct : BaseEntity
{
	public Guid? PackSpecId { get; set; }
	public PackSpec PackSpec { get; set; }
	public Guid? TotalQuantityUOMId { get; set; }
	public UOM TotalQuantityUOM { get; set; }
}
