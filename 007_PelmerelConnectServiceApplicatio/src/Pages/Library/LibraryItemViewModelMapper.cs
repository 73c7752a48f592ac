/*
 * Wraps each library item in a view model. The projection is deferred, so callers materialise it
 * to keep one instance per item.
 */
using Pelmerel.Connect.Service.Application.Libraries.Items;

namespace Pelmerel.Connect.Service.Application.Pages.Library;

internal static class LibraryItemViewModelMapper
{
    public static IEnumerable<LibraryItemViewModel> ToLibraryItemViewModel(this IEnumerable<LibraryItem> libraryItems)
    {
        return libraryItems.Select(item => new LibraryItemViewModel(item));
    }
}
