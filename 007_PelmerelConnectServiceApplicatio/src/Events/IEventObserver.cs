/*
 * Receives events of one type; contravariance lets an observer of a base type accept derived
 * events.
 */
namespace Pelmerel.Connect.Service.Application.Events;

public interface IEventObserver<in TEventType>
{
    void OnEvent(TEventType @event);
}
