/*
 * Carries the entity an add returned, raised after the repository save.
 */
namespace Shared.Events;

public class EntityCreatedEvent<T>
{
	public T Entity { get; }

	public EntityCreatedEvent(T entity)
	{
		Entity = entity;
	}
}
