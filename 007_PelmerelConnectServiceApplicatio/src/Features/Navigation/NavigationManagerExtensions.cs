/*
 * Adds navigation helpers: one builds a relative URI with a fluent builder and then navigates to
 * it, the other reports the current page path relative to the app base.
 */
using System;
using Bromix.Fluent.Uri;
using Microsoft.AspNetCore.Components;

namespace Pelmerel.Connect.Service.Application.Features.Navigation;

internal static class NavigationManagerExtensions
{
    internal static void NavigateTo(this NavigationManager navigationManager, string uri,
        Action<IRelativeUriBuilder> uriBuilder)
    {
        IRelativeUriBuilder builder = FluentUriBuilder.CreateRelative(uri);
        // The caller's callback adds path segments or query parameters to the builder before the
        // URI is read.
        uriBuilder(builder);

        string navigationUri = builder.Uri.ToString();
        // Drops the first character of the built URI before navigating, so NavigationManager
        // resolves the rest against the app base.
        navigationUri = navigationUri[1..];
        navigationManager.NavigateTo(navigationUri);
    }

    // Returns the base relative path of the url of the current page.
    public static string GetCurrentPath(this NavigationManager navigationManager)
        => navigationManager.ToBaseRelativePath(navigationManager.Uri);
}
