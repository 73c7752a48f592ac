/*
 * Converts the home screen query's subscription carousel item into a titled model whose product
 * list is built element by element. Each product gets its parsed shop item id, fallback values for
 * missing artwork and description, and only its first subscription purchase option. The item's
 * slug becomes the analytics source. All mapping is eager, so the result holds no lazy query over
 * the response.
 */
using Pelmerel.Connect.Service.Application.GraphQL;
using Pelmerel.Connect.Service.Application.GraphQL.Fragments.AcquireOptions;
using Pelmerel.Connect.Service.Application.Pages.Shop.AcquireOptions;
using Pelmerel.Connect.Service.Application.Pages.Shop.Item;

namespace Pelmerel.Connect.Service.Application.ViewModels.HomePage.Models;

internal static class HomePageSubscriptionItemModelMapper
{
    public static HomePageSubscriptionCarouselItemModel MapTo(
		this IGetHomeScreen_Home_Items_HomeSubscriptionCarouselItem item)
    {
	    // Products keep the order the query returned them in, one entry per response product.
	    return new HomePageSubscriptionCarouselItemModel
	           {
		           Title = item.Title,
		           Products = item.Products.MapTo(),
		           Source = item.Slug
	           };
    }
    
    private static List<HomePageSubscriptionCarouselItem> MapTo(this IReadOnlyList<IGetHomeScreen_Home_Items_Products_3> item)
    {
	    return item.Select(p => p.MapTo())
	               .ToList();
    }

    private static HomePageSubscriptionCarouselItem MapTo(this IGetHomeScreen_Home_Items_Products_3 product)
    {
	    // The icon and hero background fall back to an empty relative Uri, so these required
	    // properties are never null.
	    return new HomePageSubscriptionCarouselItem(ShopItemId.Parse(product.Id))
	           {
		           Name = product.Name,
		           IconUrl = product.Icon?.Uri ?? new Uri(string.Empty, UriKind.Relative),
		           BackgroundImageUrl = product.HeroBackground?.Uri ?? new Uri(string.Empty, UriKind.Relative),
		           ShortDescription = product.Claim ?? string.Empty,
		           PurchaseOption = product.AcquireOptions.OfType<ISubscriptionPurchaseOptionFragment>().FirstOrDefault()
	           };
    }
}
