/*
 * A terminal with a Code, linked to an EggGrader, Series, TerminalTemplate and TerminalType, and
 * to three separate Location rows: Location, ComponentLocation and FinishedProductLocation. Each
 * link is a nullable key plus navigation.
 */
namespace Shared.Common.Entities;

public class Terminal : BaseEntity
{
	public string Code { get; set; }
	public Guid? EggGraderId { get; set; }
	public EggGrader EggGrader { get; set; }
	public Guid? ComponentLocationId { get; set; }
	public Location ComponentLocation { get; set; }
	public Guid? FinishedProductLocationId { get; set; }
	public Location FinishedProductLocation { get; set; }
	public Guid? LocationId { get; set; }
	public Location Location { get; set; }
	public Guid? SeriesId { get; set; }
	public Series Series { get; set; }
	public Guid? TerminalTemplateId { get; set; }
	public TerminalTemplate TerminalTemplate { get; set; }
	public Guid? TerminalTypeId { get; set; }
	public TerminalType TerminalType { get; set; }
}
