/*
 * A join row linking one TerminalTemplate to one TerminalScreen by their keys.
 */
namespace Shared.Common.Entities;

public class TerminalTemplateScreen : BaseEntity
{
	public Guid? TerminalTemplateId { get; set; }
	public Guid? TerminalScreenId { get; set; }
	public TerminalScreen TerminalScreen { get; set; }
}
