/*
 * Base for notifications tied to one library item, whose id is fixed at construction.
 */
using Pelmerel.Connect.Service.Application.Libraries.Items;

namespace Pelmerel.Connect.Service.Application.Features.NotificationManager;

public abstract class LibraryItemNotification : Notification
{
    protected LibraryItemNotification(LibraryItemId id)
    {
        LibraryItemId = id;
    }

    public LibraryItemId LibraryItemId { get; }
}
