/*
 * Matches links with host navigate whose first path segment is library, ignoring case, with an
 * optional item id as the second segment. Parse throws OverflowException when TryParse fails.
 */
using Pelmerel.Connect.Service.Application.Libraries.Items;
using System.Diagnostics.CodeAnalysis;

namespace Pelmerel.Connect.Service.Application.DeepLinks;

internal sealed partial class NavigateToLibraryDeepLink
{
    public static NavigateToLibraryDeepLink Parse(string s, IFormatProvider? provider)
    {
        if (TryParse(s, provider, out var result))
            return result;

        throw new OverflowException($"{nameof(s)} is not representable by {nameof(NavigateToLibraryDeepLink)}");
    }

    public static bool TryParse([NotNullWhen(true)] string? s, IFormatProvider? provider, [MaybeNullWhen(false)] out NavigateToLibraryDeepLink result)
    {
        result = null;
        if (string.IsNullOrWhiteSpace(s))
            return false;

        if (!Uri.TryCreate(s, UriKind.Absolute, out var uri))
            return false;
        if (!uri.HasHost("navigate"))
            return false;

        // Slashes are trimmed before splitting, so navigate with no path yields one empty segment,
        // which fails the library check.
        var segments = uri.AbsolutePath.Trim('/').Split('/');
        if (segments.Length == 0 || !segments[0].Equals("library", StringComparison.InvariantCultureIgnoreCase))
            return false;

        var libraryItemId = LibraryItemId.Empty;
        // Only exactly two segments supply an id: library/abc gives abc, while library alone or
        // library/a/b leave LibraryItemId.Empty.
        if (segments.Length == 2)
        {
            if (!string.IsNullOrWhiteSpace(segments[1]))
            {
                libraryItemId = LibraryItemId.Parse(segments[1]);
            }
        }

        result = new NavigateToLibraryDeepLink(libraryItemId, uri.GetQuery());
        return true;
    }
}
