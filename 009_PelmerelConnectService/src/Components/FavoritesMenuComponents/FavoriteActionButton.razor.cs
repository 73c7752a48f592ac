/*
 * Runs the first favourite action when the button is clicked and decides whether that button is
 * enabled. ExecuteAction sends the action down a path by its type: null and groups do nothing,
 * setup actions run with a callback that may show a setup dialog, and execute actions run
 * directly. The dialog callback sends a MediatR command and turns its result into a bool.
 * CanExecute drives the Disabled state shown in the markup.
 */
using Pelmerel.Connect.Service.Application.Libraries.Commands;
using Pelmerel.Connect.Service.Application.Libraries.Items;
using Pelmerel.Connect.Service.Application.Libraries.Items.Actions;
using Pelmerel.Connect.Service.Application.Libraries.Items.Actions.LibraryItemInstallationSetup;
using MediatR;
using Microsoft.AspNetCore.Components;
using MudBlazor;

namespace Pelmerel.Connect.Service.Components.FavoritesMenuComponents;

public partial class FavoriteActionButton : ComponentBase
{
    [Parameter] public IReadOnlyCollection<ILibraryItemAction> Actions { get; set; } = Array.Empty<ILibraryItemAction>();
    [Inject] private IServiceProvider ServiceProvider { get; init; } = null!;
    [Inject] private ISender Sender { get; init; } = null!;

    [Parameter] public string Icon { get; set; } = string.Empty;
    [Parameter] public string Name { get; set; } = string.Empty;
    
    [Parameter] public EventCallback RemoveFavorite { get; set; }

    [Parameter] public string ActionText { get; set; } = string.Empty;

    private async Task ExecuteAction(ILibraryItemAction? action)
    {
        switch (action)
        {
            // A missing action and an action group both fall through to a no-op.
            case null:
            case LibraryItemActionGroup:
                break;

            case LibraryItemInstallationSetupAction installationSetup:

                // The lambda captures the action's Id, so the dialog is opened for the same item
                // whose setup is running.
                await installationSetup.Execute(ServiceProvider,
                    pages => ShowFavoriteInstallationSetupDialog(pages, installationSetup.Id));
                break;

            case LibraryItemExecuteAction execute:
                await execute.Execute(ServiceProvider);
                break;

            // Any other action type is unexpected here and throws instead of being silently
            // ignored.
            default:
                throw new ArgumentOutOfRangeException(nameof(action));
        }
    }

    private async Task<bool> ShowFavoriteInstallationSetupDialog(
        IReadOnlyCollection<LibraryItemInstallationSetupPage> pages, LibraryItemId libraryItemId)
    {
        // With no pages there is nothing to ask, so the callback reports true without sending a
        // command.
        if (pages.Count == 0)
            return true;

        DialogResult? dialogResult =
            await Sender.Send(new ShowInstallationSetupDialogCommand(libraryItemId, pages));

        // Returns false only for a result that exists and is canceled; a null result counts as
        // true.
        return dialogResult is not { Canceled: true };
    }
    
    private static bool IsDisabled(ILibraryItemAction? action)
        => !CanExecute(action);

    private static bool CanExecute(ILibraryItemAction? action)
    {
        // Groups are always enabled; null or unknown types give false, which disables the button.
        return action switch
        {
            LibraryItemInstallationSetupAction installationSetup => installationSetup is { CanExecute: true },
            LibraryItemExecuteAction execute => execute is { CanExecute: true },
            LibraryItemActionGroup actionGroup => true,
            _ => false
        };
    }
}
