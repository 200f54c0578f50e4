/*
 * A screen, which terminal templates list through TerminalTemplateScreen rows.
 */
namespace Shared.Common.Entities;

public class TerminalScreen : BaseEntity
{
}
