/*
 * Describes a titled home screen section of upgrade offers and builds it from a store query
 * result. The public MapTo copies the title, stores the slug as Source, and maps each product in
 * order. For each product it takes the first owned predecessor as the current version. It filters
 * the product's acquire options to fragments once and reuses that list for the price, the discount
 * and the mapped purchase options.
 */
using Pelmerel.Connect.Service.Application.GraphQL;
using Pelmerel.Connect.Service.Application.GraphQL.Fragments.AcquireOptions;
using Pelmerel.Connect.Service.Application.Pages.Shop.AcquireOptions;
using Pelmerel.Connect.Service.Application.Pages.Shop.Item;

namespace Pelmerel.Connect.Service.Application.ViewModels.HomePage.Models;

public sealed class HomePageProductUpgradeSlideModel : HomePageItemModelForAnalytics
{
    public required string Title { get; init; }
    
    public required IReadOnlyCollection<HomePageProductUpgradeSlideItem> ProductUpgrades { get; init; }
}


public sealed record HomePageProductUpgradeSlideItem(ShopItemId Id)
{
    public required string CurrentVersionName { get; init; }
    public required string CurrentVersionPoster { get; init; }
    public required string UpgradeVersionName { get; init; }
    public required string UpgradeVersionPoster { get; init; }
    public required string Price { get; init; }
    public required string Discount { get; init; }
    public IReadOnlyCollection<IAcquireOption> AcquireOptions { get; init; } = [];
}

internal static class HomeProductUpgradeSlideMapper
{
    /// <summary>
    /// Entry point for the mapping; the service provider is passed down only to the acquire option
    /// mapping.
    /// </summary>
    public static HomePageProductUpgradeSlideModel MapTo(this IGetHomeScreen_Home_Items_HomeProductUpgradeSlide upgradeSlide,
                                                         IServiceProvider serviceProvider)
    {
        return new HomePageProductUpgradeSlideModel()
               {
                   Title = upgradeSlide.Title,
                   ProductUpgrades = upgradeSlide.Products.MapTo(serviceProvider),
                   Source = upgradeSlide.Slug
               };
    }

    private static List<HomePageProductUpgradeSlideItem> MapTo(this IEnumerable<IGetHomeScreen_Home_Items_Products_2> products,
                                                               IServiceProvider serviceProvider)
        => products.Select(p => p.MapTo(serviceProvider))
                   .ToList();

    private static HomePageProductUpgradeSlideItem MapTo(this IGetHomeScreen_Home_Items_Products_2 product,
                                                         IServiceProvider serviceProvider)
    {
        // Every product must list an owned predecessor, or First throws; a null IsOwned counts as
        // not owned.
        var predecessor = product.Predecessors.First(p => p.IsOwned.GetValueOrDefault());

        // Options that do not implement IAcquireOptionFragment are dropped here and never reach
        // price or option mapping.
        var acquireOptions = product.AcquireOptions
                                    .OfType<IAcquireOptionFragment>()
                                    .ToList();

        var shopItemId = ShopItemId.Parse(product.Id);

        return new HomePageProductUpgradeSlideItem(shopItemId)
               {
                   CurrentVersionName = predecessor.Name,
                   CurrentVersionPoster = predecessor.Poster?.Uri.ToString() ?? string.Empty,
                   UpgradeVersionName = product.Name,
                   UpgradeVersionPoster = product.Poster.Uri.ToString(),
                   Price = acquireOptions.GetOriginalPrice(),
                   Discount = acquireOptions.GetPrice(),
                   AcquireOptions = acquireOptions.MapTo(shopItemId, serviceProvider).ToList()
               };
    }
}
