/*
 * Immutable shop listing entry. Every property is required, so an object initializer must set all
 * seven, including the price strings and discount type, or compilation fails.
 */
using Pelmerel.Connect.Service.Application.Pages.Shop.Item;
using Pelmerel.Connect.Service.Application.Types;

namespace Pelmerel.Connect.Service.Application.ViewModels.ShopPage;

public sealed record ShopItemModel
{
    public required ShopItemId Id { get; init; }

    public required string PosterImage { get; init; }

    public required string Price { get; init; }

    public required string OriginalPrice { get; init; }

    public required string DiscountInPercent { get; init; }

    public required string Name { get; init; }

    public required DiscountType DiscountType { get; init; }
}
