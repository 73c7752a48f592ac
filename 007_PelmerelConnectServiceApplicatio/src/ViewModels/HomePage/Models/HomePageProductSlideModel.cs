/*
 * Immutable slide entry for one shop product, with three required images and price texts that
 * default to empty strings.
 */
using Pelmerel.Connect.Service.Application.Pages.Shop.Item;

namespace Pelmerel.Connect.Service.Application.ViewModels.HomePage.Models;

public sealed record HomePageProductSlideModel(ShopItemId Id, string Name)
{
    public required string TitleImage { get; init; }
    public required string PosterImage { get; init; }
    public required string BackgroundImage { get; init; }
    public string Price { get; init; } = string.Empty;
    public string Discount { get; init; } = string.Empty;
    public string Percentage { get; init; } = string.Empty;
    /// <summary>
    /// Nullable, so null leaves ownership unset rather than false.
    /// </summary>
    public bool? IsOwned { get; init; }
}
