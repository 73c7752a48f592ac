/*
 * Search helpers over library items: Search keeps the items whose name contains the text, ignoring
 * case, and blank text matches nothing. OrderByAddedDate puts the most recently added items first,
 * by the added date of each item's first license; items without licenses come last.
 */
using Pelmerel.Connect.Service.Application.Libraries.Items.Features;

namespace Pelmerel.Connect.Service.Application.Libraries.Items;

public static class LibraryItemSearchExtension
{
    public static IEnumerable<LibraryItem> Search(this IEnumerable<LibraryItem> items, string searchText)
    {
        if (string.IsNullOrWhiteSpace(searchText))
        {
            return [];
        }

        var text = searchText.Trim();

        return items.Where(item => item.Name.Contains(text, StringComparison.CurrentCultureIgnoreCase));
    }

    public static IEnumerable<LibraryItem> OrderByAddedDate(this IEnumerable<LibraryItem> items)
    {
        return items.OrderByDescending(item =>
            (item as ILibraryItemLicenseFeature)?.Licenses.FirstOrDefault()?.AddedDate);
    }
}
