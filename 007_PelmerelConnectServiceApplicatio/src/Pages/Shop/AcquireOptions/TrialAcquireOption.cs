/*
 * Acquire option for trials: it runs the action and then announces the shop item as a newly added
 * library item.
 */
using Pelmerel.Connect.Service.Application.Events;
using Pelmerel.Connect.Service.Application.Libraries.Events;
using Pelmerel.Connect.Service.Application.Libraries.Items;
using Pelmerel.Connect.Service.Application.Types.Actions;
using Action = Pelmerel.Connect.Service.Application.Types.Actions.Action;

namespace Pelmerel.Connect.Service.Application.Pages.Shop.AcquireOptions;

public sealed class TrialAcquireOption : AcquireOption
{
    private readonly IEventHub<LibraryEvent> _libraryEventHub;

    public TrialAcquireOption(IEventHub<LibraryEvent> libraryEventHub)
    {
        _libraryEventHub = libraryEventHub;
    }

    protected override async Task Execute(
        IServiceProvider serviceProvider,
        Action action,
        CancellationToken cancellationToken = default)
    {
        // The library event is sent only after the action completes without throwing. Unlike the
        // free option, no analytics event is recorded.
        await base.Execute(serviceProvider, action, cancellationToken);

        await _libraryEventHub.SendLibraryItemsAddedEvent(
            cancellationToken,
            [LibraryItemId.Parse(ShopItemId.Value)]);
    }
}
