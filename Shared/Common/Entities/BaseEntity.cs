namespace Shared.Common.Entities;

/// <summary>
/// Common base of every stored entity: the key, the last update and the soft-delete stamp.
/// </summary>
public abstract class BaseEntity
{
	public Guid? Id { get; set; }
	public DateTime? UpdatedAt { get; set; }
	public DateTime? DeletedAt { get; set; }
}
