/*
 * Matches links with host navigate whose first path segment is shop, ignoring case. Parse throws
 * OverflowException when TryParse fails.
 */
using System.Diagnostics.CodeAnalysis;

namespace Pelmerel.Connect.Service.Application.DeepLinks;

internal sealed partial class NavigateToShopDeepLink
{
    public static NavigateToShopDeepLink Parse(string s, IFormatProvider? provider)
    {
        if (TryParse(s, provider, out var result))
            return result;

        throw new OverflowException($"{nameof(s)} is not representable by {nameof(NavigateToShopDeepLink)}");
    }

    public static bool TryParse([NotNullWhen(true)] string? s, IFormatProvider? provider, [MaybeNullWhen(false)] out NavigateToShopDeepLink result)
    {
        result = null;
        if (string.IsNullOrWhiteSpace(s))
            return false;

        if (!Uri.TryCreate(s, UriKind.Absolute, out var uri))
            return false;
        if (!uri.HasHost("navigate"))
            return false;

        var segments = uri.AbsolutePath.Trim('/').Split('/');
        // Only the first segment is checked, so navigate/shop/extra also matches and its extra
        // segments are ignored. Navigate with no path gives one empty segment and fails.
        if (segments.Length == 0 || !segments[0].Equals("shop", StringComparison.InvariantCultureIgnoreCase))
            return false;

        result = new NavigateToShopDeepLink(uri.GetQuery());
        return true;
    }
}
