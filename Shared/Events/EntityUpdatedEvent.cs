/*
 * Carries the entity an update returned, raised after the repository save.
 */
namespace Shared.Events;

public class EntityUpdatedEvent<T>
{
	public T Entity { get; }

	public EntityUpdatedEvent(T entity)
	{
		Entity = entity;
	}
}
