/*
 * Sends events of one type asynchronously and exposes them through an event. Its handler delegate
 * is nested in the interface, so each TEvent gets its own handler type.
 */
namespace Pelmerel.Connect.Service.Application.Events;

public interface IEventHub<TEvent>
{
    ValueTask Send(TEvent @event, CancellationToken cancellationToken);

    event OnEventHandler? OnEvent;

    public delegate void OnEventHandler(TEvent @event);
}
