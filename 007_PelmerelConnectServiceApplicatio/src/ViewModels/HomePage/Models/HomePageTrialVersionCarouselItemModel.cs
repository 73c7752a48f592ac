/*
 * Converts the home screen query's trial carousel item into a titled model of trial products,
 * parallel to the subscription carousel mapping. Each product keeps its first trial acquire
 * option, converted by an acquire-option mapper that needs the product id and the service
 * provider. That is why the provider is threaded from the public entry point down to every
 * product. The record then exposes the option's first action as the ready-to-run acquire action.
 */
using Pelmerel.Connect.Service.Application.GraphQL;
using Pelmerel.Connect.Service.Application.GraphQL.Fragments.AcquireOptions;
using Pelmerel.Connect.Service.Application.Pages.Shop.AcquireOptions;
using Pelmerel.Connect.Service.Application.Pages.Shop.Item;
using Pelmerel.Connect.Service.Application.Types.Actions;
using Action = Pelmerel.Connect.Service.Application.Types.Actions.Action;

namespace Pelmerel.Connect.Service.Application.ViewModels.HomePage.Models;

public sealed class HomePageTrialVersionCarouselItemModel : HomePageItemModelForAnalytics
{
    public required string Title { get; init; }

    public required IReadOnlyCollection<HomePageTrialVersionCarouselItem> Products { get; init; }
}


public sealed record HomePageTrialVersionCarouselItem(ShopItemId Id)
{
    public required string Name { get; init; }

    public required Uri IconUrl { get; init; }

    public required Uri BackgroundImageUrl { get; init; }

    public required string Claim { get; init; }

    public IAcquireOption? AcquireOption { get; init; }

    /// <summary>
    /// Null when there is no trial option or the option has no actions; otherwise the first action
    /// in list order.
    /// </summary>
    public Action? AcquireAction => AcquireOption?.Actions.FirstOrDefault();
}


internal static class HomePageTrialVersionCarouselItemModelMapper
{
    /// <summary>
    /// The caller supplies the service provider; it is only forwarded to the per-product
    /// acquire-option mapping.
    /// </summary>
    public static HomePageTrialVersionCarouselItemModel MapTo(
        this IGetHomeScreen_Home_Items_HomeTrialCarouselItem item,
        IServiceProvider serviceProvider)
    {
        return new HomePageTrialVersionCarouselItemModel
               {
                   Title = item.Title,
                   Products = item.Products.MapTo(serviceProvider),
                   Source = item.Slug
               };
    }
    
    private static List<HomePageTrialVersionCarouselItem> MapTo(this IReadOnlyList<IGetHomeScreen_Home_Items_Products_4> item,
        IServiceProvider serviceProvider)
    {
        return item.Select(p => p.MapTo(serviceProvider))
                   .ToList();
    }

    private static HomePageTrialVersionCarouselItem MapTo(this IGetHomeScreen_Home_Items_Products_4 product,
        IServiceProvider serviceProvider)
    {
        // Parsed once so the record and its acquire option carry the same id.
        var id = ShopItemId.Parse(product.Id);

        return new HomePageTrialVersionCarouselItem(id)
               {
                   Name = product.Name,
                   IconUrl = product.Icon?.Uri ?? new Uri(string.Empty, UriKind.Relative),
                   BackgroundImageUrl = product.HeroBackground?.Uri ?? new Uri(string.Empty, UriKind.Relative),
                   Claim = product.Claim ?? string.Empty,
                   AcquireOption = product.AcquireOptions.OfType<ITrialAcquireOptionFragment>()
                                          .MapTo(shopItemId: id,
                                              serviceProvider: serviceProvider)
                                          .FirstOrDefault()
               };
    }
}
