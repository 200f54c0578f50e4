/*
 * Locations form a tree through ParentId; Type's IsRoot decides whether Parent or Country is
 * required.
 */
namespace Shared.Common.Entities;

public class Location : BaseEntity
{
	public Guid? ParentId { get; set; }
	public Location Parent { get; set; }
	public Guid? TypeId { get; set; }
	public LocationType Type { get; set; }
	public Guid? CountryId { get; set; }
	public Country Country { get; set; }
}
