/*
 * Recognises links whose host is install and builds an InstallDeepLink from the path and query.
 * Parse wraps TryParse and throws OverflowException on a mismatch.
 */
using Pelmerel.Connect.Service.Application.Libraries.Items;
using System.Diagnostics.CodeAnalysis;
using Pelmerel.Connect.Service.Application.Features.Navigation.NavigateToLibraryPage;

namespace Pelmerel.Connect.Service.Application.DeepLinks;

internal sealed partial class InstallDeepLink
{
    public static InstallDeepLink Parse(string s, IFormatProvider? provider)
    {
        if (TryParse(s, provider, out var result))
            return result;

        throw new OverflowException($"{nameof(s)} is not representable by {nameof(InstallDeepLink)}");
    }

    public static bool TryParse([NotNullWhen(true)] string? s, IFormatProvider? provider, [MaybeNullWhen(false)] out InstallDeepLink result)
    {
        result = null;
        if (string.IsNullOrWhiteSpace(s))
            return false;

        // A string that is not an absolute URI makes this return false.
        if (!Uri.TryCreate(s, UriKind.Absolute, out var uri))
            return false;
        if (!uri.HasHost("install"))
            return false;

        // The whole trimmed path becomes the id, so /abc/ gives abc. A bare host leaves an empty
        // path and fails.
        var path = uri.AbsolutePath.Trim('/');
        if (string.IsNullOrWhiteSpace(path))
            return false;

        result = new InstallDeepLink(LibraryItemId.Parse(path), uri.GetQuery());
        return true;
    }
}
