/*
 * Renders one library entry as a clickable list row with its icon, name and action button. A click
 * sends a command to open the entry's details dialog, and a failed icon load swaps in a fallback
 * icon.
 */
using Pelmerel.Connect.Service.Application.Libraries.Commands;
using Pelmerel.Connect.Service.Application.Pages.Library;
using MudBlazor;
using Pelmerel.Connect.Service.Components;
using MediatR;
using Microsoft.AspNetCore.Components;
using Microsoft.AspNetCore.Components.Web;

namespace Pelmerel.Connect.Service.Pages.Authorized.Library.LibraryViews;

public partial class ListView
{
    /// <summary>
    /// Inner SVG path markup for the MudIcon shown once the icon image fails.
    /// </summary>
    private const string ImageOffIcon = "<path d=\"M22 20.7L3.3 2L2 3.3L3 4.3V19C3 20.1 3.9 21 5 21H19.7L20.7 22L22 20.7M5 19V6.3L12.6 13.9L11.1 15.8L9 13.1L6 17H15.7L17.7 19H5M8.8 5L6.8 3H19C20.1 3 21 3.9 21 5V17.2L19 15.2V5H8.8\" />";

    [Parameter]
    [EditorRequired]
    public required LibraryItemViewModel Item { get; set; }

    [Inject]
    private ISender Sender { get; init; }

    /// <summary>
    /// Starts true so the icon is tried first; once an error sets it false, nothing here sets it
    /// back.
    /// </summary>
    private bool _hasImage = true;

    /// <summary>
    /// Unlike the card view, this has no busy guard, so every click sends a new command.
    /// </summary>
    private Task ShowLibraryItem(Application.Libraries.Items.LibraryItemId id)
    {
        var command = new ShowLibraryItemDialogCommand(id);

        return Sender.Send(command);
    }

    private void OnImageError()
    {
        _hasImage = false;
    }
}
