/*
 * A named printer belonging to a terminal by TerminalId, with no navigation.
 */
namespace Shared.Common.Entities;

public class TerminalPrinter : BaseEntity
{
	public Guid? TerminalId { get; set; }
	public string Name { get; set; }
}
