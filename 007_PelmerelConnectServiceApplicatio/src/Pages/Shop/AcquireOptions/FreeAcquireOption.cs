/*
 * Acquire option for free products. Running it records a get-intent analytics event, runs the
 * action, and then announces the shop item as a newly added library item.
 */
using Pelmerel.Analytics;
using Pelmerel.Connect.Service.Application.Events;
using Pelmerel.Connect.Service.Application.Features.Analytics;
using Pelmerel.Connect.Service.Application.Libraries.Events;
using Pelmerel.Connect.Service.Application.Libraries.Items;
using Pelmerel.Connect.Service.Application.Types.Actions;
using Action = Pelmerel.Connect.Service.Application.Types.Actions.Action;

namespace Pelmerel.Connect.Service.Application.Pages.Shop.AcquireOptions;

public class FreeAcquireOption : AcquireOption
{
    private readonly IAnalytics _analytics;
    private readonly IEventHub<LibraryEvent> _libraryEventHub;

    public FreeAcquireOption(IAnalytics analytics, IEventHub<LibraryEvent> libraryEventHub)
    {
        _analytics = analytics;
        _libraryEventHub = libraryEventHub;
    }

    protected override async Task Execute(
        IServiceProvider serviceProvider,
        Action action,
        CancellationToken cancellationToken = default)
    {
        var isSubscribedToNewsletter = action is not SubscribedToNewsletterAction;

        // The event is recorded before the action runs, so it is logged even if the action later
        // throws.
        _analytics.AddEvent_Product_GetIntent(
            ShopItemId,
            isSubscribedToNewsletter);

        // If the action throws, the library event below is never sent. On success, the shop item
        // id value is reused as the library item id.
        await base.Execute(serviceProvider, action, cancellationToken);

        // Send a library items added event.
        await _libraryEventHub.SendLibraryItemsAddedEvent(
            cancellationToken,
            [LibraryItemId.Parse(ShopItemId.Value)]);
    }
}
