/*
 * A terminal template, listing its screens through TerminalTemplateScreen rows.
 */
namespace Shared.Common.Entities;

public class TerminalTemplate : BaseEntity
{
	public List<TerminalTemplateScreen> TerminalTemplateScreens { get; set; }
}
