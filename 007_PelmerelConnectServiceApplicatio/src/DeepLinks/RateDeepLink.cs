/*
 * Matches links whose host is rate and treats the whole slash-trimmed path as the library item id.
 * Parse throws OverflowException when TryParse fails.
 */
using Pelmerel.Connect.Service.Application.Libraries.Items;
using System.Diagnostics.CodeAnalysis;

namespace Pelmerel.Connect.Service.Application.DeepLinks;

internal sealed partial class RateDeepLink
{
    public static RateDeepLink Parse(string s, IFormatProvider? provider)
    {
        if (TryParse(s, provider, out var result))
            return result;

        throw new OverflowException($"{nameof(s)} is not representable by {nameof(RateDeepLink)}");
    }

    public static bool TryParse([NotNullWhen(true)] string? s, IFormatProvider? provider, [MaybeNullWhen(false)] out RateDeepLink result)
    {
        result = null;
        if (string.IsNullOrWhiteSpace(s))
            return false;

        // Input that is not an absolute URI returns false.
        if (!Uri.TryCreate(s, UriKind.Absolute, out var uri))
            return false;
        if (!uri.HasHost("rate"))
            return false;

        var path = uri.AbsolutePath.Trim('/');
        // A bare rate link with no path fails here.
        if (string.IsNullOrWhiteSpace(path))
            return false;
        
        result = new RateDeepLink(LibraryItemId.Parse(path), uri.GetQuery());
        return true;
    }
}
