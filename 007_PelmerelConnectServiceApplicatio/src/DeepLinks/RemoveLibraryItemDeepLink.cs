/*
 * Matches links whose host is remove and builds the link from the query plus the slash-trimmed
 * path as the library item id. Parse throws OverflowException when TryParse fails.
 */
using Pelmerel.Connect.Service.Application.Libraries.Items;
using System.Diagnostics.CodeAnalysis;

namespace Pelmerel.Connect.Service.Application.DeepLinks;

internal sealed partial class RemoveLibraryItemDeepLink
{
    public static RemoveLibraryItemDeepLink Parse(string s, IFormatProvider? provider)
    {
        if (TryParse(s, provider, out var result))
            return result;

        throw new OverflowException($"{nameof(s)} is not representable by {nameof(RemoveLibraryItemDeepLink)}");
    }

    public static bool TryParse([NotNullWhen(true)] string? s, IFormatProvider? provider, [MaybeNullWhen(false)] out RemoveLibraryItemDeepLink result)
    {
        result = null;
        if (string.IsNullOrWhiteSpace(s))
            return false;

        if (!Uri.TryCreate(s, UriKind.Absolute, out var uri))
            return false;
        if (!uri.HasHost("remove"))
            return false;

        // Example: remove/abc/ gives abc, while a path with inner slashes, such as a/b, is passed
        // whole to LibraryItemId.Parse.
        var path = uri.AbsolutePath.Trim('/');
        if (string.IsNullOrWhiteSpace(path))
            return false;

        result = new RemoveLibraryItemDeepLink(LibraryItemId.Parse(path), uri.GetQuery());
        return true;
    }
}
