/*
 * Product record for shop views that implements IProductItem; prices, discount percent and version
 * are display strings, and Information holds text or media sections as ProductInformation
 * subtypes.
 */
using Pelmerel.Connect.Service.Application.Pages.Shop.Item;
using Pelmerel.Connect.Service.Application.Types;

namespace Pelmerel.Connect.Service.Application.Domain.DTO;

public sealed record Product : IProductItem
{
    public ShopItemId Id { get; set; } = ShopItemId.Empty;
    public string Name { get; set; } = string.Empty;

    /// <summary>
    /// Exposes Poster under the name the IProductItem side reads; Poster defaults to an empty
    /// string.
    /// </summary>
    public string? PosterImage => Poster;

    public required string Price { get; set; }
    public required string OriginalPrice { get; set; }
    public required string DiscountInPercent { get; set; }

    public string Version { get; set; } = string.Empty;
    public required DiscountType DiscountType { get; set; }
    public string Icon { get; set; } = string.Empty;
    public string Poster { get; set; } = string.Empty;
    public string PosterOverlay { get; set; } = string.Empty;
    public IEnumerable<ProductInformation> Information { get; set; } = [];
    public IEnumerable<ProductPrice> Prices { get; set; } = [];
    public bool IsOwned { get; set; }
}
