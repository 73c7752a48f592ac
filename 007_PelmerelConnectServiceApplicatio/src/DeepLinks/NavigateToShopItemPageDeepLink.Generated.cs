/*
 * Executes a navigate/product link by sending ShowCommand and then opening the shop item page for
 * the link's id, which is rebuilt by parsing its own string value.
 */
using Pelmerel.Connect.Service.Application.Pages.Shop.Item;
using System.Collections.Specialized;
using Pelmerel.Connect.Service.Application.Features.DesktopClientBridge.Commands;
using Pelmerel.Connect.Service.Application.Features.Navigation.NavigateToShopItemPage;
using MediatR;
using Microsoft.Extensions.DependencyInjection;

namespace Pelmerel.Connect.Service.Application.DeepLinks;

/// <summary>
/// <code>
/// pelmerelconnect://navigate/product/9cde5d0c-c7a1-4fba-afd3-b0ac949019e4
/// </code>
/// </summary>
internal sealed partial class NavigateToShopItemPageDeepLink : NavigateDeepLink, IShopItemDeepLink, IParsable<NavigateToShopItemPageDeepLink>
{
    private NavigateToShopItemPageDeepLink(ShopItemId id, NameValueCollection parameter) : base(parameter)
    {
        ShopItemId = id;
    }

    public override async Task ExecuteAsync(IServiceProvider serviceProvider,
        CancellationToken cancellationToken = default)
    {
        var sender = serviceProvider.GetRequiredService<ISender>();

        // Awaited first, so the window is shown before the page command is sent; the query
        // parameters are not read.
        await sender.Send(new ShowCommand(), cancellationToken);

        var shopItemId = ShopItemId.Parse(ShopItemId.Value);
        await sender.Send(new NavigateToShopItemPageCommand(shopItemId), cancellationToken);
    }

    public ShopItemId ShopItemId { get; }
}
