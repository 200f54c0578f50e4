namespace Shared.Events.Interfaces;

/// <summary>
/// Receives the events the services raise after each save.
/// </summary>
public interface IEntityEventStore
{
	Task Raise(object entityEvent);
}
