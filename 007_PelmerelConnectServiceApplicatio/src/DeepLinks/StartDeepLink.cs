/*
 * Turns a start deep link into an action on one library item. TryParse accepts only a URI whose
 * host is start. It takes the trimmed path as the item id and the query as parameters, and the
 * constructor reads an optional license key from the key parameter. ExecuteAsync then picks one
 * path. An item not in the local library gets its shop page, with the key redeemed first if one
 * was given. A startable item is started after the window hide is published. Anything else runs
 * installation setup or scrolls the library page to the item. Every path ends by ending the
 * referer in analytics.
 */
using Pelmerel.Analytics;
using Pelmerel.Connect.Service.Application.Features.DesktopClientBridge.Commands;
using Pelmerel.Connect.Service.Application.Features.DesktopClientBridge.Notifications;
using Pelmerel.Connect.Service.Application.Features.Navigation.NavigateToLibraryPage;
using Pelmerel.Connect.Service.Application.Features.Navigation.NavigateToShopItemPage;
using Pelmerel.Connect.Service.Application.Features.Shop.Commands.EnterRedeemCode;
using Pelmerel.Connect.Service.Application.Libraries;
using Pelmerel.Connect.Service.Application.Libraries.Commands;
using Pelmerel.Connect.Service.Application.Libraries.ConnectLibrary.Actions;
using Pelmerel.Connect.Service.Application.Libraries.Items;
using Pelmerel.Connect.Service.Application.Libraries.Items.Actions;
using Pelmerel.Connect.Service.Application.Libraries.Items.Actions.LibraryItemInstallationSetup;
using Pelmerel.Connect.Service.Application.Libraries.Licenses;
using Pelmerel.Connect.Service.Application.Pages.Shop.Item;
using MediatR;
using Microsoft.Extensions.DependencyInjection;
using MudBlazor;
using System.Collections.Specialized;

namespace Pelmerel.Connect.Service.Application.DeepLinks;

/// <summary>
/// Deep link for starting a library item
/// </summary>
/// <example>connect:start/{libraryItemId}</example>
public sealed class StartDeepLink : DeepLink, ILibraryItemDeepLink, IParsable<StartDeepLink>
{
    private StartDeepLink(
        LibraryItemId id,
        NameValueCollection parameter)
        : base(parameter)
    {
        LibraryItemId = id;
        // The key is read once, at parse time. LicenseKey.Empty stands for no key, and
        // ExecuteAsync checks for it before redeeming.
        LicenseKey = parameter.TryGetLicenseKey();
    }

    public LicenseKey LicenseKey { get; }

    public LibraryItemId LibraryItemId { get; }

    public override async Task ExecuteAsync(
        IServiceProvider serviceProvider,
        CancellationToken cancellationToken = default)
    {
        try
        {
            ISender sender = serviceProvider.GetRequiredService<ISender>();
            LibraryItemId libraryItemId = LibraryItemId.Parse(LibraryItemId.Value);

            // An id that is not in the local library is reused as a shop item id with the same
            // string, so the user lands on that item's shop page instead.
            if (!serviceProvider.GetLibraryManager().TryGetLibraryItem(libraryItemId, out LibraryItem? item))
            {
                await sender.Send<ShowCommand>(new ShowCommand(), cancellationToken);

                // Only a non-empty key triggers the redeem command. It is sent before the
                // navigation, so the code is entered before the shop page opens.
                if (LicenseKey != LicenseKey.Empty)
                {
                    await sender.Send(new EnterRedeemCodeCommand { LicenseKey = LicenseKey }, cancellationToken);
                }

                await sender.Send(new NavigateToShopItemPageCommand(
                    ShopItemId.Parse(LibraryItemId.Value))
                { Referer = Referer },
                    cancellationToken);

                return;
            }

            // Actions from every scope are gathered once and tested in this priority: start, then
            // installation setup, then the library page as fallback.
            IReadOnlyCollection<LibraryItemAction> actions = item.GetActions(ActionScope.Any);

            if (actions.HasAndCanExecute(out StartLibraryItemAction? startAction))
            {
                // The window hide notification is awaited before the start runs, and this branch
                // never sends ShowCommand.
                await serviceProvider
                    .GetRequiredService<IPublisher>()
                    .Publish(new WindowHideNotification(), cancellationToken);

                await startAction.Execute(serviceProvider);

                return;
            }

            // ShowCommand is sent here only when starting is not possible. It precedes both the
            // install dialog and the library page.
            await sender.Send(new ShowCommand(), cancellationToken);

            if (actions.HasAndCanExecute(out InstallationSetupLibraryItemAction? installAction))
            {
                await ExecuteInstallAction(
                    installAction,
                    serviceProvider,
                    sender,
                    cancellationToken);

                return;
            }

            // Reached when neither start nor setup can run. ForceReload together with
            // ScrollToLibraryItemId asks the library page to reload and scroll to this item.
            await sender.Send(new NavigateToLibraryPageCommand
            {
                ScrollToLibraryItemId = libraryItemId,
                ForceReload = true
            }, cancellationToken);
        }
        finally
        {
            // Runs on every return and on exceptions, so the referer is ended for each execution,
            // whichever branch ran or threw.
            serviceProvider.GetRequiredService<IAnalytics>()
                .TryEndReferer(Referer);
        }
    }

    /// <summary>
    /// Runs the installation action with a setup callback. With no setup pages the callback returns
    /// true at once. Otherwise it shows a dialog listing the pages, and setup continues only if
    /// that dialog was not canceled.
    /// </summary>
    private static async Task ExecuteInstallAction(
        InstallationSetupLibraryItemAction installAction,
        IServiceProvider serviceProvider,
        ISender sender,
        CancellationToken cancellationToken)
    {
        await installAction.Execute(
            serviceProvider,
            new OnSetup(
                async (IReadOnlyCollection<LibraryItemInstallationSetupPage> pages) =>
                {
                    if (pages.Count == 0)
                    {
                        return true;
                    }

                    var command = new ShowInstallationSetupDialogCommand(installAction.Id, pages);

                    DialogResult? dialogResult = await sender.Send(command, cancellationToken);

                    return !dialogResult.Canceled;
                }));
    }

    public override string ToString()
    {
        return $"{nameof(StartDeepLink)}({nameof(LibraryItemId)}={LibraryItemId})";
    }

    public static StartDeepLink Parse(string s, IFormatProvider? provider)
    {
        if (TryParse(s, provider, out StartDeepLink? result))
            return result;
        throw new OverflowException($"s is not representable by {nameof(StartDeepLink)}");
    }

    public static bool TryParse(
        [System.Diagnostics.CodeAnalysis.NotNullWhen(true)] string? s,
        IFormatProvider? provider,
        [System.Diagnostics.CodeAnalysis.MaybeNullWhen(false)] out StartDeepLink result)
    {
        result = null;

        if (string.IsNullOrWhiteSpace(s))
        {
            return false;
        }

        if (!Uri.TryCreate(s, UriKind.Absolute, out var uri))
        {
            return false;
        }

        if (!uri.HasHost("start"))
        {
            return false;
        }

        var id = uri.AbsolutePath.Trim('/');

        if (string.IsNullOrWhiteSpace(id))
        {
            return false;
        }

        result = new StartDeepLink(LibraryItemId.Parse(id), uri.GetQuery());
        return true;
    }
}

file static class StartDeepLinkExtensions
{
    /// <summary>
    /// GetValues gives null when key is absent, which maps to LicenseKey.Empty. With
    /// ?key=a&amp;key=b, only the first value, a, is used.
    /// </summary>
    internal static LicenseKey TryGetLicenseKey(this NameValueCollection nameValueCollection)
    {
        var key = nameValueCollection.GetValues("key")?.FirstOrDefault();

        return key is not null ? new LicenseKey(key) : LicenseKey.Empty;
    }
}
