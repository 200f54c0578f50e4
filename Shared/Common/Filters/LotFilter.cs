namespace Shared.Common.Filters;

/// <summary>
/// No code reads a member of this filter yet, so it restricts nothing.
/// </summary>
public class LotFilter
{
}
