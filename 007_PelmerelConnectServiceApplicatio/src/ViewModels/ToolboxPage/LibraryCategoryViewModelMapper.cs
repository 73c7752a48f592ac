/*
 * Maps categories to toolbox category view models and collapses only the all-items category.
 */
using Pelmerel.Connect.Service.Application.Libraries;
using Pelmerel.Connect.Service.Application.Libraries.Categories;
using Microsoft.Extensions.Localization;

namespace Pelmerel.Connect.Service.Application.ViewModels.ToolboxPage;

internal static class LibraryCategoryViewModelMapper
{
    public static IEnumerable<ToolboxCategoryViewModel> ToToolboxCategoryViewModel(this IEnumerable<LibraryCategory> libraryCategories, ILibraryManager libraryManager, IStringLocalizer localizer)
    {
        // The result is lazy: each enumeration builds fresh view models, so callers materialize it
        // once to keep Selected and Expanded across reads.
        return libraryCategories.Select(category => new ToolboxCategoryViewModel(category, libraryManager, localizer) { Expanded = category is not AllLibraryCategory });
    }
}
