/*
 * Lazily wraps each library item in a toolbox view model; every enumeration creates new wrappers.
 */
using Pelmerel.Connect.Service.Application.Libraries.Items;

namespace Pelmerel.Connect.Service.Application.ViewModels.ToolboxPage;

internal static class ToolboxLibraryItemViewModelMapper
{
    public static IEnumerable<ToolboxLibraryItemViewModel> MapTo(this IEnumerable<LibraryItem> libraryItems)
    {
        return libraryItems.Select(item => new ToolboxLibraryItemViewModel(item));
    }
}
