/*
 * A terminal type whose Code ITerminalRepository uses to select terminals.
 */
namespace Shared.Common.Entities;

public class TerminalType : BaseEntity
{
	public string Code { get; set; }
}
