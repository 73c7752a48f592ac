/*
 * Lets a category's item queries take view models. Each method projects the view models to their
 * LibraryItem and then delegates to the category's own overload.
 */
using System.Runtime.CompilerServices;
using Pelmerel.Connect.Service.Application.Libraries.Categories;

namespace Pelmerel.Connect.Service.Application.Pages.Library;

internal static class LibraryExtension
{
    public static bool IsEmpty(this LibraryCategory libraryCategory, IEnumerable<LibraryItemViewModel> items)
    {
        return libraryCategory.IsEmpty(items.Select(libraryItem => libraryItem.LibraryItem));
    }
    
    public static int Count(this LibraryCategory libraryCategory, IEnumerable<LibraryItemViewModel> items)
    {
        return libraryCategory.Count(items.Select(libraryItem => libraryItem.LibraryItem));
    }

    public static IEnumerable<LibraryItemViewModel> GetItems(this LibraryCategory libraryCategory, IList<LibraryItemViewModel> items)
    {
        // The category's results are mapped back to view models by Id. Single throws when no view
        // model, or more than one, has that Id. Each result scans the whole list.
        return libraryCategory.GetItems(items.Select(item => item.LibraryItem))
            .Select(item => items.Single(i => i.Id == item.Id));
    }
}
