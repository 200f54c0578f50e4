using Shared.Events.Interfaces;

namespace Shared.Events;

/// <summary>
/// In-process event store: each raised event goes to every registered listener, in the order
/// they were registered.
/// </summary>
public class EntityEventStore : IEntityEventStore
{
	private readonly List<Func<object, Task>> _listeners = new();

	public void AddListener(Func<object, Task> listener)
	{
		_listeners.Add(listener);
	}

	public async Task Raise(object entityEvent)
	{
		foreach (var listener in _listeners)
		{
			await listener(entityEvent);
		}
	}
}
