/*
 * IsOwned is settable, unlike init-only ReplaceHistory, because the ownership behavior writes it
 * on the live command; callers leave it false.
 */
using Pelmerel.Connect.Service.Application.Features.Analytics;
using Pelmerel.Connect.Service.Application.Pages.Shop.Item;

namespace Pelmerel.Connect.Service.Application.Features.Navigation.NavigateToShopItemPage;

public sealed record NavigateToShopItemPageCommand(ShopItemId Id) : AnalyticsCommand
{
    public bool ReplaceHistory { get; init; } = false;
    public bool IsOwned { get; set; } = false;
}
