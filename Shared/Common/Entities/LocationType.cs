namespace Shared.Common.Entities;

public class LocationType : BaseEntity
{
	/// <summary>
	/// A root location needs a country; any other location needs a parent.
	/// </summary>
	public bool IsRoot { get; set; }
}
