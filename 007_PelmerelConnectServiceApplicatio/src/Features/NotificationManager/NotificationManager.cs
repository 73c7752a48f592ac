/*
 * Keeps an in-memory set of notifications and raises NotificationAdded or NotificationRemoved when
 * one is added or removed through Add, Remove or Execute. The constructor subscribes to the
 * library item event hub, and Dispose unsubscribes. When an item's actions change, every
 * notification tied to that item is dropped, and a fresh update notification is added if the item
 * now offers an update with an action. Reset and the event-driven drop clear entries without
 * raising NotificationRemoved, so listeners only hear about explicit removals.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading;
using System.Threading.Tasks;
using Pelmerel.Connect.Service.Application.Events;
using Pelmerel.Connect.Service.Application.Libraries;
using Pelmerel.Connect.Service.Application.Libraries.Items;
using Pelmerel.Connect.Service.Application.Libraries.Items.Events;
using Pelmerel.Connect.Service.Application.Libraries.Items.Features;

namespace Pelmerel.Connect.Service.Application.Features.NotificationManager;

internal sealed class NotificationManager : INotificationManager, IEventObserver<LibraryItemEvent>, IDisposable
{
    private readonly IEventHub<LibraryItemEvent> _libraryItemEventHub;
    private readonly ILibraryManager _libraryManager;
    /// <summary>
    /// Set semantics follow Notification equality; Add raises NotificationAdded even when an equal
    /// entry is already present and the set is unchanged.
    /// </summary>
    private readonly HashSet<Notification> _items = new();

    public NotificationManager(ILibraryManager libraryManager,
        IEventHub<LibraryItemEvent> libraryItemEventHub)
    {
        _libraryManager = libraryManager;
        _libraryItemEventHub = libraryItemEventHub;

        _libraryItemEventHub.OnEvent += OnEvent;
    }

    #region Add/Remove/Items

    public void Add(Notification notification)
    {
        _items.Add(notification);

        OnNotificationAdded(notification);
    }

    public void Remove(NotificationId id)
    {
        // Linear scan by id; an unknown id is ignored silently.
        Notification? notification = _items.FirstOrDefault((n) => n.Id == id);
        if (notification is null)
        {
            return;
        }

        Remove(notification);
    }

    private void Remove(Notification notification)
    {
        _items.Remove(notification);

        OnNotificationRemoved(notification);
    }

    public IEnumerable<Notification> Items => _items;
    public int Count => _items.Count;

    public void Reset()
    {
        // Clears without raising NotificationRemoved for the cleared entries.
        _items.Clear();
    }

    #endregion

    public async Task Execute(IServiceProvider serviceProvider, NotificationId id,
        CancellationToken cancellationToken = default)
    {
        Notification? notification = _items.FirstOrDefault((n) => n.Id == id);
        if (notification is null)
        {
            return;
        }

        // Removed before running, so a second Execute with the same id finds nothing and returns,
        // and the entry stays gone even if the notification's own Execute throws.
        Remove(notification);
        await notification.Execute(serviceProvider, cancellationToken);
    }

    #region Events

    public event Action<Notification>? NotificationAdded;
    public event Action<Notification>? NotificationRemoved;

    private void OnNotificationAdded(Notification notification)
    {
        NotificationAdded?.Invoke(notification);
    }

    private void OnNotificationRemoved(Notification notification)
    {
        NotificationRemoved?.Invoke(notification);
    }

    #endregion
    
    public void Dispose()
    {
        _libraryItemEventHub.OnEvent -= OnEvent;
    }

    public void OnEvent(LibraryItemEvent @event)
    {
        // Only actions-changed events can change update availability; other library events leave
        // notifications untouched.
        if (@event is not LibraryItemActionsChangedEvent)
        {
            return;
        }

        // Drops every library-item notification for this item, not just update ones, and raises no
        // removal events.
        _items.RemoveWhere((item)
            => item is LibraryItemNotification notification && notification.LibraryItemId == @event.Id);

        // An item added by a running library load raises this before the manager lists it; it has
        // no update yet, so it gets no notification.
        LibraryItem? item = _libraryManager.Items.SingleOrDefault((item) => item.Id == @event.Id);
        // The pattern needs both HasUpdate true and a non-null UpdateAction; UpdateVersion is then
        // asserted non-null without a check.
        if (item is ILibraryItemUpdateFeature
            {
                HasUpdate: true,
                UpdateAction: not null
            } feature)
        {
            var notification = new LibraryItemUpdateNotification(item.Id, feature.UpdateVersion!,
                feature.UpdateAction)
            {
                IconImage = item.Images.Icon.Uri.ToString(),
                Title = item.Name
            };

            _items.Add(notification);

            OnNotificationAdded(notification);
        }
    }
}
