/*
 * Renders one library entry as a clickable poster card; a click sends a command through MediatR to
 * open that entry's details dialog.
 */
using Pelmerel.Connect.Service.Application.Libraries.Commands;
using Pelmerel.Connect.Service.Application.Pages.Library;
using MediatR;
using Microsoft.AspNetCore.Components;
using Microsoft.AspNetCore.Components.Web;

namespace Pelmerel.Connect.Service.Pages.Authorized.Library.LibraryViews;

public partial class CardView
{
    [Parameter]
    [EditorRequired]
    public required LibraryItemViewModel Item { get; set; }

    [Inject]
    private ISender Sender { get; init; }

    private bool _busy;

    private async Task ShowLibraryItem(Application.Libraries.Items.LibraryItemId id)
    {
        // Clicks that arrive while a send is still awaited are dropped, so each card has at most
        // one dialog command in flight.
        if (_busy)
        {
            return;
        }

        try
        {
            _busy = true;

            var command = new ShowLibraryItemDialogCommand(id);

            await Sender.Send(command);
        }
        finally
        {
            // Resetting in finally keeps a failed send from leaving the card deaf to clicks.
            _busy = false;
        }
    }
}
