/*
 * Lets the library handler's dictionary initializer take a LibraryItemId directly, storing null
 * when the id equals LibraryItemId.Empty.
 */
using Pelmerel.Connect.Service.Application.Libraries.Items;

namespace Pelmerel.Connect.Service.Application.Features.Navigation.NavigateToLibraryPage;

internal static class NavigateToLibraryPageCommandHandlerExtensions
{
    internal static void Add(
        this IDictionary<string, string?> dictionary,
        string key,
        LibraryItemId libraryItemId) =>
        dictionary.Add(key, libraryItemId != LibraryItemId.Empty ? libraryItemId.Value : null);
}
