/*
 * Plain record for one product in the subscription carousel, identified by its shop item id, with
 * a possibly missing subscription purchase option.
 */
using Pelmerel.Connect.Service.Application.GraphQL;
using Pelmerel.Connect.Service.Application.Pages.Shop.Item;

namespace Pelmerel.Connect.Service.Application.ViewModels.HomePage.Models;

public sealed record HomePageSubscriptionCarouselItem(ShopItemId Id)
{
    public required string Name { get; init; }

    public required Uri IconUrl { get; init; }

    public required Uri BackgroundImageUrl { get; init; }

    public required string ShortDescription { get; init; }

    public ISubscriptionPurchaseOptionFragment? PurchaseOption { get; init; }
}
