/*
 * Base for categories that pick their items from a given sequence; the LibraryCategory extensions
 * count, test and return items only through its Filter.
 */
using Pelmerel.Connect.Service.Application.Libraries.Items;
using Microsoft.Extensions.Localization;

namespace Pelmerel.Connect.Service.Application.Libraries.Categories;

internal abstract class FilteredLibraryCategory(
    LibraryCategoryId id,
    HashSet<CategoryScope> scopes,
    LocalizedString name)
    : LibraryCategory(id, scopes, name)
{
    public abstract IEnumerable<LibraryItem> Filter(IEnumerable<LibraryItem> items);
}
