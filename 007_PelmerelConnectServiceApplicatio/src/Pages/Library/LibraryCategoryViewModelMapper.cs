/*
 * Builds one view model per category, all sharing the same item list and repository. Select is
 * deferred, so each enumeration creates fresh instances and callers keep them with ToList.
 */
using Pelmerel.Connect.Service.Application.Libraries.Categories;

namespace Pelmerel.Connect.Service.Application.Pages.Library;

internal static class LibraryCategoryViewModelMapper
{
    public static IEnumerable<LibraryCategoryViewModel> ToLibraryCategoryViewModel(this IEnumerable<LibraryCategory> libraryCategories, IList<LibraryItemViewModel> libraryItems, ILibraryCategoryRepository libraryCategoryRepository)
    {
        return libraryCategories.Select(category => new LibraryCategoryViewModel(category, libraryItems, libraryCategoryRepository));
    }
}
