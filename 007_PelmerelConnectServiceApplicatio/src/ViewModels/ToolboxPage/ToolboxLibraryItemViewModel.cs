/*
 * Presents one library item in the toolbox. Id and name pass through, images are wrapped once at
 * construction, and actions are queried with the toolbox scope on each read.
 */
using Pelmerel.Connect.Service.Application.Libraries.Items;
using Pelmerel.Connect.Service.Application.Libraries.Items.Actions;
using Pelmerel.Connect.Service.Application.Pages.Library;

namespace Pelmerel.Connect.Service.Application.ViewModels.ToolboxPage;

public sealed class ToolboxLibraryItemViewModel
{
    private readonly LibraryItem _libraryItem;

    public ToolboxLibraryItemViewModel(LibraryItem libraryItem)
    {
        _libraryItem = libraryItem;
        Images = new LibraryItemImagesModel(libraryItem);
    }

    public LibraryItemId Id => _libraryItem.Id;

    public string Name => _libraryItem.Name;

    public LibraryItemImagesModel Images { get; }

    public IReadOnlyCollection<LibraryItemAction> Actions => _libraryItem.GetActions(ActionScope.Toolbox);
}
