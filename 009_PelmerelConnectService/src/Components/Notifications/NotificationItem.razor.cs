/*
 * Chooses the visual for one notification by its runtime type: a LibraryItemUpdateNotification
 * becomes a CollectionItemUpdateNotification card, and any other kind renders nothing.
 */
using Pelmerel.Connect.Service.Application.Features.NotificationManager;
using Microsoft.AspNetCore.Components;
using Microsoft.AspNetCore.Components.Rendering;

namespace Pelmerel.Connect.Service.Components.Notifications;

public class NotificationItem : ComponentBase
{
    [Parameter]
    public Notification Notification { get; set; } = null!;

    protected override void BuildRenderTree(RenderTreeBuilder builder)
    {
        // The type pattern is false for null as well, so an unset Notification renders nothing
        // instead of throwing.
        if (Notification is LibraryItemUpdateNotification updateNotification)
        {
            builder.OpenComponent<CollectionItemUpdateNotification>(0);
            builder.AddComponentParameter(1, "Item", updateNotification);
            builder.CloseComponent();
        }
    }
}
