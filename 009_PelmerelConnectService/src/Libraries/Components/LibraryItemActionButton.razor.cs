/*
 * Renders and runs the actions for one library item. The first entry in Actions decides the main
 * control: a group menu, a single button, a progress bar with cancel, or a disabled label. Any
 * later entries go into a "more" menu. Running an action passes the service provider, and for
 * setup actions a callback that sends a MediatR command to show the setup dialog. The component
 * subscribes to the item event hub when initialized and unsubscribes on Dispose, so that events
 * for this Id re-render it.
 */
using Pelmerel.Connect.Service.Application.Events;
using Pelmerel.Connect.Service.Application.Libraries.Commands;
using Pelmerel.Connect.Service.Application.Libraries.Items;
using Pelmerel.Connect.Service.Application.Libraries.Items.Actions;
using Pelmerel.Connect.Service.Application.Libraries.Items.Actions.LibraryItemInstallationSetup;
using Pelmerel.Connect.Service.Application.Libraries.Items.Events;
using MediatR;
using Microsoft.AspNetCore.Components;
using Microsoft.AspNetCore.Components.Web;
using MudBlazor;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;
using LibraryItemEvent = Pelmerel.Connect.Service.Application.Libraries.Items.Events.LibraryItemEvent;

namespace Pelmerel.Connect.Service.Libraries.Components;

public sealed partial class LibraryItemActionButton : ComponentBase, IEventObserver<LibraryItemEvent>, IDisposable
{
    /// <summary>
    /// SVG path markup that MudBlazor renders as the cancel button icon.
    /// </summary>
    private const string CancelIcon =
        "<path d=\"M19,6.41L17.59,5L12,10.59L6.41,5L5,6.41L10.59,12L5,17.59L6.41,19L12,13.41L17.59,19L19,17.59L13.41,12L19,6.41Z\" />";

    private const string MoreActionsIcon =
        "<path d=\"M7.41,8.58L12,13.17L16.59,8.58L18,10L12,16L6,10L7.41,8.58Z\" />";

    [Inject]
    private IServiceProvider ServiceProvider { get; init; } = null!;

    [Inject]
    private IEventHub<LibraryItemEvent> LibraryItemEventHub { get; init; } = null!;

    [Inject]
    private ISender Sender { get; init; } = null!;

    /// <summary>
    /// Must hold at least one action, because PrimaryAction calls First, which throws on an empty
    /// collection.
    /// </summary>
    [Parameter]
    [EditorRequired]
    public required IReadOnlyCollection<ILibraryItemAction> Actions { get; set; }

    [Parameter]
    [EditorRequired]
    public required LibraryItemId Id { get; set; }

    [Parameter]
    public string Style { get; set; } = string.Empty;

    /// <summary>
    /// With two actions, the first one drives the main control and the second one appears alone in
    /// the "more" menu through Actions.Skip(1).
    /// </summary>
    private bool HasAdditionalActions => Actions.Count > 1;
    private ILibraryItemAction PrimaryAction => Actions.First();

    protected override void OnInitialized() =>
        LibraryItemEventHub.OnEvent += OnEvent;

    /// <summary>
    /// Any action type not listed here, including one that is neither executable nor a progress
    /// action, falls to NoAction and is shown as a disabled button with its name.
    /// </summary>
    private LibraryItemState State =>
        PrimaryAction switch
        {
            LibraryItemActionGroup => LibraryItemState.GroupAction,
            IExecutableLibraryItemAction => LibraryItemState.SingleAction,
            LibraryItemInstallationSetupAction => LibraryItemState.SingleAction,
            ILibraryItemProgressAction => LibraryItemState.ProgressAction,
            _ => LibraryItemState.NoAction
        };

    private static bool IsDisabled(ILibraryItemAction action) => !CanExecute(action);

    /// <summary>
    /// A group is always enabled so that its menu can open, and each item inside it is checked on
    /// its own. Types not listed here cannot be executed.
    /// </summary>
    private static bool CanExecute(ILibraryItemAction action) =>
        action switch
        {
            LibraryItemInstallationSetupAction installationSetupAction => installationSetupAction is { CanExecute: true },
            IExecutableLibraryItemAction executableAction => executableAction is { CanExecute: true },
            LibraryItemActionGroup => true,
            _ => false
        };

    private async Task ExecuteAction(ILibraryItemAction action)
    {
        switch (action)
        {
            // Setup actions receive the OnSetup callback so that their setup pages can be
            // confirmed before the work goes on.
            case LibraryItemInstallationSetupAction installationSetupAction:
                await installationSetupAction.Execute(ServiceProvider, OnSetup);

                break;

            case IExecutableLibraryItemAction executableAction:
                await executableAction.Execute(ServiceProvider);

                break;

            default:
                // Only the two executable kinds are expected here, because CanExecute disables
                // every other kind in the markup.
                throw new ArgumentOutOfRangeException(nameof(action));
        }

        return;

        // Returns true at once when there are no pages, with no dialog shown. Otherwise it returns
        // false only when the dialog result is canceled.
        async Task<bool> OnSetup(IReadOnlyCollection<LibraryItemInstallationSetupPage> pages)
        {
            if (pages.Count == 0)
            {
                return true;
            }

            var commandResult =
                await Sender.Send(new ShowInstallationSetupDialogCommand(Id, pages));

            return !commandResult.Canceled;
        }
    }

    private static bool CanBeCanceled(ILibraryItemProgressAction progressAction) =>
        progressAction is ILibraryItemCancellableAction;

    /// <summary>
    /// The cast holds because the markup disables the cancel button unless CanBeCanceled is true.
    /// </summary>
    private static void Cancel(ILibraryItemProgressAction progressAction) =>
        ((ILibraryItemCancellableAction)progressAction).Cancel();

    public void Dispose() =>
        LibraryItemEventHub.OnEvent -= OnEvent;

    /// <summary>
    /// The hub raises events for every item, so events with another Id are ignored. The re-render
    /// goes through InvokeAsync so it runs on the renderer's dispatcher.
    /// </summary>
    public void OnEvent(LibraryItemEvent @event)
    {
        if (@event.Id != Id)
        {
            return;
        }

        InvokeAsync(StateHasChanged);
    }

    private enum LibraryItemState
    {
        NoAction,
        SingleAction,
        GroupAction,
        ProgressAction
    }
}
