/*
 * Immutable carousel entry for a shop product, keyed by ShopItemId and name and exposed as
 * IProductItem; only the poster image must be set.
 */
using Pelmerel.Connect.Service.Application.Pages.Shop.Item;
using Pelmerel.Connect.Service.Application.Types;

namespace Pelmerel.Connect.Service.Application.ViewModels.HomePage.Models;

public sealed record HomePageProductCarouselModel(ShopItemId Id, string Name) : IProductItem
{
    public required string PosterImage { get; init; }

    /// <summary>
    /// The price and label texts are preformatted strings and stay empty when unset.
    /// </summary>
    public string Price { get; init; } = string.Empty;

    public string OriginalPrice { get; init; } = string.Empty;

    public string DiscountInPercent { get; init; } = string.Empty;

    public string Version { get; init; } = string.Empty;

    public DiscountType DiscountType { get; init; }
}
