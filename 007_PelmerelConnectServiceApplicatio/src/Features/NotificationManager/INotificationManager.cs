/*
 * Keeps notifications that are addressed by identifier, with add, remove, reset and a count, and
 * exposes events for additions and removals. Execute runs one notification by its id and resolves
 * what it needs from the given service provider, with optional cancellation.
 */
namespace Pelmerel.Connect.Service.Application.Features.NotificationManager;

public interface INotificationManager
{
    void Add(Notification notification);

    void Remove(NotificationId id);

    IEnumerable<Notification> Items { get; }

    int Count { get; }

    void Reset();

    Task Execute(IServiceProvider serviceProvider, NotificationId id, CancellationToken cancellationToken = default);

    event Action<Notification> NotificationAdded;

    event Action<Notification> NotificationRemoved;
}
