/*
 * Executes a rate link by bringing the window forward and then going to the library page scrolled
 * to the item when the library holds it, or to the shop item page for the same id otherwise.
 */
using Pelmerel.Connect.Service.Application.Libraries.Items;
using Pelmerel.Connect.Service.Application.Pages.Shop.Item;
using System.Collections.Specialized;
using Pelmerel.Connect.Service.Application.Features.DesktopClientBridge.Commands;
using Pelmerel.Connect.Service.Application.Features.Navigation.NavigateToLibraryPage;
using Pelmerel.Connect.Service.Application.Features.Navigation.NavigateToShopItemPage;
using Pelmerel.Connect.Service.Application.Libraries;
using MediatR;
using Microsoft.Extensions.DependencyInjection;

namespace Pelmerel.Connect.Service.Application.DeepLinks;

/// <summary>
/// <code>
/// pelmerelconnect://rate/9cde5d0c-c7a1-4fba-afd3-b0ac949019e4
/// </code>
/// </summary>
internal sealed partial class RateDeepLink : DeepLink, ILibraryItemDeepLink, IParsable<RateDeepLink>
{
    private RateDeepLink(LibraryItemId id, NameValueCollection parameter) : base(parameter)
    {
        LibraryItemId = id;
    }

    public override async Task ExecuteAsync(IServiceProvider serviceProvider, CancellationToken cancellationToken = default)
    {
        var sender = serviceProvider.GetRequiredService<ISender>();
        
        await sender.Send(new ShowCommand(), cancellationToken);
        
        // The id is re-parsed from its string value. That same string also builds the ShopItemId
        // on the fallback path, so the code relies on both id types parsing the same text.
        var libraryItemId = LibraryItemId.Parse(LibraryItemId.Value);
        if (!serviceProvider.GetLibraryManager().TryGetLibraryItem(libraryItemId, out _))
        {
            var shopItemId = ShopItemId.Parse(LibraryItemId.Value);
            await sender.Send(new NavigateToShopItemPageCommand(shopItemId), cancellationToken);
            return;
        }

        // Unlike the navigate/library link, ForceReload is left at its default here.
        await sender.Send(new NavigateToLibraryPageCommand { ScrollToLibraryItemId = libraryItemId }, cancellationToken);
    }
    
    public LibraryItemId LibraryItemId { get; }
}
