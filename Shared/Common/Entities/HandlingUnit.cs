/*
 * A handling unit named by HandlingUnitIdentifier and placed at a Location, with a type, series,
 * pack spec and product; each link is a nullable key plus its navigation.
 */
namespace Shared.Common.Entities;

public class HandlingUnit : BaseEntity
{
	public string HandlingUnitIdentifier { get; set; }
	public Guid? HandlingUnitTypeId { get; set; }
	public HandlingUnitType HandlingUnitType { get; set; }
	public Guid? SeriesId { get; set; }
	public Series Series { get; set; }
	public Guid? PackSpecId { get; set; }
	public PackSpec PackSpec { get; set; }
	public Guid? LocationId { get; set; }
	public Location Location { get; set; }
	public Guid? ProductId { get; set; }
	public Product Product { get; set; }
}
