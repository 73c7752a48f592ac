/*
 * Executes an install link. If the item is not in the local library, it opens the shop page for
 * the same id; otherwise it brings the window forward and starts the item's installation-setup
 * action when one exists and can run. When no runnable install action exists, it falls back to the
 * shop item page. The setup callback shows a dialog only when the installer supplies pages, and
 * the user can cancel that dialog.
 */
using Pelmerel.Connect.Service.Application.Libraries.Items;
using System.Collections.Specialized;
using Pelmerel.Connect.Service.Application.Features.DesktopClientBridge.Commands;
using Pelmerel.Connect.Service.Application.Features.Navigation.NavigateToLibraryPage;
using Pelmerel.Connect.Service.Application.Features.Navigation.NavigateToShopItemPage;
using Pelmerel.Connect.Service.Application.Libraries;
using Pelmerel.Connect.Service.Application.Libraries.ConnectLibrary.Actions;
using Pelmerel.Connect.Service.Application.Libraries.Commands;
using Pelmerel.Connect.Service.Application.Libraries.Items.Actions;
using Pelmerel.Connect.Service.Application.Libraries.Items.Actions.LibraryItemInstallationSetup;
using Pelmerel.Connect.Service.Application.Pages.Shop.Item;
using Microsoft.Extensions.DependencyInjection;
using MediatR;

namespace Pelmerel.Connect.Service.Application.DeepLinks;

/// <summary>
/// <code>
/// pelmerelconnect://install/9cde5d0c-c7a1-4fba-afd3-b0ac949019e4
/// </code>
/// </summary>
internal sealed partial class InstallDeepLink : DeepLink, ILibraryItemDeepLink, IParsable<InstallDeepLink>
{
    private InstallDeepLink(LibraryItemId libraryItemId, NameValueCollection parameter) : base(parameter)
    {
        LibraryItemId = libraryItemId;
    }

    public override async Task ExecuteAsync(IServiceProvider serviceProvider, CancellationToken cancellationToken = default)
    {   
        var sender = serviceProvider.GetRequiredService<ISender>();
        
        // The not-found branch sends only the navigation command, without ShowCommand, and reuses
        // the library id's string value as a ShopItemId.
        if (!serviceProvider.GetRequiredService<ILibraryManager>().TryGetLibraryItem(LibraryItemId, out var libraryItem))
        {
            await sender.Send(new NavigateToShopItemPageCommand(ShopItemId.Parse(LibraryItemId.Value)), cancellationToken);
            return;
        }

        await sender.Send(new ShowCommand(), cancellationToken);

        // Actions are searched across every scope, and an action that exists but cannot currently
        // execute is treated like a missing one.
        if (libraryItem.GetActions(ActionScope.Any).TryGetAction<InstallationSetupLibraryItemAction>(out var installAction) && installAction.CanExecute)
        {
            await ExecuteInstallAction(installAction, serviceProvider, sender, cancellationToken);
            return;
        }
        
        await sender.Send(new NavigateToShopItemPageCommand(ShopItemId.Parse(LibraryItemId.Value)), cancellationToken);
    }
    
    public LibraryItemId LibraryItemId { get; }
    
    private static async Task ExecuteInstallAction(InstallationSetupLibraryItemAction installAction, IServiceProvider serviceProvider, ISender sender, CancellationToken cancellationToken)
    {
        // The cancellation token reaches only the dialog command inside the callback, not Execute
        // itself.
        await installAction.Execute(
            serviceProvider: serviceProvider,
            onSetup: new OnSetup(
                async pages =>
                {
                    // Returning true lets setup proceed. With no pages there is nothing to ask, so
                    // no dialog is shown.
                    if (pages.Count == 0)
                        return true;

                    var dialogResult = await sender.Send(new ShowInstallationSetupDialogCommand(installAction.Id, pages), cancellationToken);
                    // Only a canceled dialog result gives false.
                    return dialogResult.Canceled == false;
                }
            )
        );
    }

    public override string ToString()
    {
        return $"{nameof(InstallDeepLink)}({nameof(LibraryItemId)}={LibraryItemId})";
    }
}
