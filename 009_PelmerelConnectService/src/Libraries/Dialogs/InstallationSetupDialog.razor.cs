/*
 * Drives a multi-page installation setup dialog. It passes the item id and its pages to the view
 * model, sends folder-picker and support or privacy link requests through MediatR, and closes the
 * dialog. When the view model raises Finished, the dialog navigates to the library page with this
 * item's id as the scroll target and closes with an Ok result. The close button and Cancel both
 * close with a Cancel result. The Finished handler is attached on initialization and detached on
 * dispose, so the view model keeps no reference to a disposed dialog.
 */
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;
using Pelmerel.Connect.Service.Application.Features.DesktopClientBridge.Commands;
using Pelmerel.Connect.Service.Application.Features.Navigation.NavigateToLibraryPage;
using Pelmerel.Connect.Service.Application.Libraries.Dialogs;
using Pelmerel.Connect.Service.Application.Libraries.Items;
using Pelmerel.Connect.Service.Application.Libraries.Items.Actions.LibraryItemInstallationSetup;
using Pelmerel.Connect.Service.Application.Pages.Shop.Item;
using Pelmerel.Connect.Service.Application.Shop;
using Pelmerel.Connect.Service.Application.Shop.Commands;
using Pelmerel.Connect.Service.Components;
using Pelmerel.Connect.Shared.UI.ViewModels;
using MediatR;
using Microsoft.AspNetCore.Components;
using Microsoft.AspNetCore.Components.Web;
using MudBlazor;
using MudBlazor.Utilities;

namespace Pelmerel.Connect.Service.Libraries.Dialogs;

public partial class InstallationSetupDialog : ViewModelComponent<InstallationSetupDialogViewModel>
{
    private static readonly string IconStyle = new StyleBuilder()
        .AddStyle("height", "48px")
        .Build();

    private static readonly string
        DialogContainerClass = new CssBuilder("overflow-hidden").Build();

    [CascadingParameter] private IMudDialogInstance MudDialog { get; set; } = default!;

    [Parameter, EditorRequired] public required LibraryItemId Id { get; init; }
    [Parameter, EditorRequired] public required IReadOnlyList<LibraryItemInstallationSetupPage> Pages { get; init; }

    public InstallationSetupDialog(InstallationSetupDialogViewModel viewModel,
        ISender sender) : base(viewModel)
    {
        Sender = sender;
    }

    private ISender Sender { get; }

    protected override Task OnInitializedAsync()
    {
        ViewModel.Finished += ViewModelOnFinished;

        return base.OnInitializedAsync();
    }

    private async Task ViewModelOnFinished()
    {
        // Navigation is awaited before closing, so the library page request is sent while the
        // dialog instance is still open.
        await Sender.Send(new NavigateToLibraryPageCommand() { ScrollToLibraryItemId = Id });
        MudDialog.Close(DialogResult.Ok(true));
    }

    protected override Task OnParametersSetAsync()
    {
        // Runs on every parameter update, not only the first, so the view model is re-initialized
        // with the current Id and Pages each time.
        return ViewModel.InitializeCommand.Execute(new InstallationSetupInput(Id, Pages));
    }

    private void Close() => MudDialog.Close(DialogResult.Cancel());

    private void Cancel() => MudDialog.Close(DialogResult.Cancel());

    private async Task OnSelectFolder(
        DestinationPathLibraryItemInstallationSetupItem destinationPathLibraryItemInstallationSetupItem)
    {
        var selectFolderResult = await Sender.Send(new SelectFolderDialogCommand(
            ViewModel.Localizer["Dialog.ProductInstallOptions.SelectFolder"],
            destinationPathLibraryItemInstallationSetupItem.Path));

        // A cancelled picker returns no result and leaves the previous path unchanged; when
        // several paths come back, only the first is kept.
        if (selectFolderResult.HasResult())
        {
            destinationPathLibraryItemInstallationSetupItem.Path = selectFolderResult.FilePaths.First();
        }
    }

    private async Task OpenSupportLink()
    {
        await Sender.Send(new OpenShopItemLinkCommand(ShopItemId.PelmerelApp, ShopItemLinkType.Support));
    }

    private async Task OpenPrivacyPolicy()
    {
        await Sender.Send(new OpenShopItemLinkCommand(ShopItemId.PelmerelApp, ShopItemLinkType.PrivacyPolicy));
    }

    protected override void Dispose(bool disposing)
    {
        // Undoes the subscription made in OnInitializedAsync.
        ViewModel.Finished -= ViewModelOnFinished;

        base.Dispose(disposing);
    }
}
