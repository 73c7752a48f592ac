/*
 * Executes a remove link. When the library holds the item, it brings the window forward and runs
 * the item's remove action if one exists and can execute; in every other case it opens the shop
 * item page for the same id. Both ids are parsed from the link's string value before any branch
 * runs.
 */
using Pelmerel.Connect.Service.Application.Libraries.Items;
using Pelmerel.Connect.Service.Application.Pages.Shop.Item;
using System.Collections.Specialized;
using Pelmerel.Connect.Service.Application.Features.DesktopClientBridge.Commands;
using Pelmerel.Connect.Service.Application.Features.Navigation.NavigateToShopItemPage;
using Pelmerel.Connect.Service.Application.Libraries;
using Pelmerel.Connect.Service.Application.Libraries.Items.Actions;
using MediatR;
using Microsoft.Extensions.DependencyInjection;

namespace Pelmerel.Connect.Service.Application.DeepLinks;

/// <summary>
/// <code>
/// pelmerelconnect://remove/9cde5d0c-c7a1-4fba-afd3-b0ac949019e4
/// </code>
/// </summary>
internal sealed partial class RemoveLibraryItemDeepLink : DeepLink, ILibraryItemDeepLink, IParsable<RemoveLibraryItemDeepLink>
{
    private RemoveLibraryItemDeepLink(LibraryItemId id, NameValueCollection parameter) : base(parameter)
    {
        LibraryItemId = id;
    }

    public override async Task ExecuteAsync(IServiceProvider serviceProvider, CancellationToken cancellationToken = default)
    {
        // Both ids come from the same string, so the shop fallback targets the product with the
        // library item's id.
        var libraryItemId = LibraryItemId.Parse(LibraryItemId.Value);
        var libraryManager = serviceProvider.GetLibraryManager();
        var shopItemId = ShopItemId.Parse(LibraryItemId.Value);
        var sender = serviceProvider.GetRequiredService<ISender>();

        if (!libraryManager.TryGetLibraryItem(libraryItemId, out var libraryItem))
        {
            // This branch sends no ShowCommand before navigating.
            await sender.Send(new NavigateToShopItemPageCommand(shopItemId), cancellationToken);
            return;
        }

        await sender.Send(new ShowCommand(), cancellationToken);

        if (libraryItem.GetActions(ActionScope.Any).TryGetAction<IRemoveLibraryItemAction>(out var removeLibraryItemAction) && removeLibraryItemAction.CanExecute)
        {
            // Execute is given only the service provider, so the cancellation token is not passed
            // on, and the shop page is not opened after a removal.
            await removeLibraryItemAction.Execute(serviceProvider);
            return;
        }
        
        await sender.Send(new NavigateToShopItemPageCommand(shopItemId), cancellationToken);
    }
    
    public LibraryItemId LibraryItemId { get; }

    public override string ToString()
    {
        return $"{nameof(RemoveLibraryItemDeepLink)}({nameof(LibraryItemId)}={LibraryItemId})";
    }
}
