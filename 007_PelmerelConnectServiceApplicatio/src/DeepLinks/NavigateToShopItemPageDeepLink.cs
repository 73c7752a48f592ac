/*
 * Matches links with host navigate whose path is exactly product followed by an id, ignoring case
 * on product. Parse throws OverflowException when TryParse fails.
 */
using Pelmerel.Connect.Service.Application.Pages.Shop.Item;
using System.Diagnostics.CodeAnalysis;

namespace Pelmerel.Connect.Service.Application.DeepLinks;

internal sealed partial class NavigateToShopItemPageDeepLink
{
    public static NavigateToShopItemPageDeepLink Parse(string s, IFormatProvider? provider)
    {
        if (TryParse(s, provider, out var result))
            return result;

        throw new OverflowException($"{nameof(s)} is not representable by {nameof(NavigateToShopItemPageDeepLink)}");
    }

    public static bool TryParse([NotNullWhen(true)] string? s, IFormatProvider? provider, [MaybeNullWhen(false)] out NavigateToShopItemPageDeepLink result)
    {
        result = null;
        if (string.IsNullOrWhiteSpace(s))
            return false;

        if (!Uri.TryCreate(s, UriKind.Absolute, out var uri))
            return false;
        if (!uri.HasHost("navigate"))
            return false;

        var segments = uri.AbsolutePath.Trim('/').Split('/');
        // Example: /product/abc splits into product and abc, while /product/ trims to one segment
        // and /product/a/b gives three, and both of those fail.
        if (segments.Length != 2 || !segments[0].Equals("product", StringComparison.InvariantCultureIgnoreCase))
            return false;

        var shopItemId = segments[1];
        // Rejects a blank second segment before ShopItemId.Parse is reached.
        if (string.IsNullOrWhiteSpace(shopItemId))
            return false;
        
        result = new NavigateToShopItemPageDeepLink(ShopItemId.Parse(shopItemId), uri.GetQuery());
        return true;
    }
}
