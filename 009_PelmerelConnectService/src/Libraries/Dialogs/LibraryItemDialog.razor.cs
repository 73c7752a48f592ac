/*
 * Code-behind for a dialog that shows one library item. On start it passes the Id parameter to the
 * view model, runs the initialize command, then stores the background image for the title's inline
 * style. The other members are handlers the markup binds to. Copying a key and opening
 * subscription management are sent through MediatR's ISender, and license actions run against the
 * injected service provider. A rating updates the view model before sending the rating command,
 * and the download-info popover opens and closes as the pointer enters and leaves the info icon.
 */
using System;
using System.Diagnostics.CodeAnalysis;
using System.Linq;
using System.Threading;
using System.Threading.Tasks;
using Pelmerel.Connect.Service.Application.Libraries.Dialogs.LibraryItemDialog;
using Pelmerel.Connect.Service.Application.Libraries.Items;
using Pelmerel.Connect.Service.Application.Libraries.Items.Actions.LibraryItemInstallationSetup;
using Pelmerel.Connect.Service.Application.Libraries.Licenses;
using Pelmerel.Connect.Service.Application.Types.Actions;
using Pelmerel.Connect.Service.Components;
using Pelmerel.Connect.Service.Features.Clipboard;
using Pelmerel.Connect.Service.Features.OpenExternalUrl;
using Pelmerel.Connect.Shared.UI.ViewModels;
using MediatR;
using Microsoft.AspNetCore.Components;
using MudBlazor;
using MudBlazor.Utilities;
using IServiceProvider = System.IServiceProvider;
using Action = Pelmerel.Connect.Service.Application.Types.Actions.Action;
using Pelmerel.Connect.Service.Application.Features.Localization;

namespace Pelmerel.Connect.Service.Libraries.Dialogs;

public partial class LibraryItemDialog : ViewModelComponent<LibraryItemDialogViewModel>
{
    [Parameter] public LibraryItemId Id { get; set; } = LibraryItemId.Empty;

    [CascadingParameter] private IMudDialogInstance MudDialog { get; set; } = default!;

    private static readonly Uri SubscriptionManagementUrl = new("https://www.vendor.example/loc/mke");

    private PopoverBase _downloadInfoPopover;

    private string BackgroundImage { get; set; } = string.Empty;

    public LibraryItemDialog(LibraryItemDialogViewModel viewModel, IServiceProvider serviceProvider, ISender sender)
        : base(viewModel)
    {
        ServiceProvider = serviceProvider;
        Sender = sender;
    }

    private IServiceProvider ServiceProvider { get; }
    private ISender Sender { get; }

    protected override async Task OnInitializedAsync()
    {
        // Set before the initialize command runs, so the view model works with this dialog's Id
        // instead of LibraryItemId.Empty.
        ViewModel.Id = Id;

        await ViewModel.InitializeCommand.Execute();

        // Stays empty when the view model has no background image, and the style block then
        // renders url() with nothing in it.
        BackgroundImage = ViewModel.BackgroundImage.HasValue
            ? ViewModel.BackgroundImage.Value
            : string.Empty;

        await base.OnInitializedAsync();
    }

    private async Task CopyToClipboard(string text)
    {
        await Sender.Send(new CopyTextToClipboardCommand(text));
    }

    private void Close()
    {
        // A cancel result tells the caller the dialog was dismissed, not confirmed.
        MudDialog.Close(DialogResult.Cancel());
    }

    /// <summary>
    /// Each colour property is added once, picked by IsExpired: success palette while active, error
    /// palette once expired.
    /// </summary>
    private static string GetLicenseStatusStyle(IExpiringLicense license)
    {
        return new StyleBuilder()
            .AddStyle("border-radius", "var(--mud-default-borderradius)")
            .AddStyle("text-align", "center")
            .AddStyle("color", "var(--mud-palette-success-lighten)", !license.IsExpired)
            .AddStyle("background-color", "var(--mud-palette-success-hover)", !license.IsExpired)
            .AddStyle("border", "1px solid var(--mud-palette-success)", !license.IsExpired)
            .AddStyle("color", "var(--mud-palette-error-lighten)", license.IsExpired)
            .AddStyle("background-color", "var(--mud-palette-error-hover)", license.IsExpired)
            .AddStyle("border", "1px solid var(--mud-palette-error)", license.IsExpired)
            .Build();
    }

    private Task OpenSubscriptionManagement()
    {
        return Sender.Send(new OpenExternalUrlCommand(SubscriptionManagementUrl));
    }

    private Task ExecuteAction(Action action)
    {
        // Passes no cancellation token, so a started action can't be stopped from this dialog.
        return action.Execute(ServiceProvider, CancellationToken.None);
    }

    private async Task OnProductRated(int rating)
    {
        // Set first so the star control, bound to ViewModel.Rating, shows the choice while the
        // command runs.
        ViewModel.Rating = rating;
        await ViewModel.RateProductCommand.Execute(rating);
    }

    private Task InfoIconMouseEnter()
    {
        return _downloadInfoPopover.OpenPopover().AsTask();
    }

    private Task InfoIconMouseLeave()
    {
        return _downloadInfoPopover.ClosePopover().AsTask();
    }

    /// <summary>
    /// SingleOrDefault throws if there is more than one rating item; with none it returns false and
    /// the markup skips the rating section.
    /// </summary>
    private bool TryGetRatingItem([NotNullWhen(true)] out LibraryItemDialogRatingItem? ratingItem)
    {
        ratingItem = ViewModel.Items
            .OfType<LibraryItemDialogRatingItem>()
            .SingleOrDefault();

        return ratingItem is not null;
    }
}
