/*
 * Keeps a Connect item's action set and installation state in step. Each Set method replaces the
 * item's whole action list for one stage: installable, archived, downloading, installing,
 * installed, updatable, updating, removing or buy-only. Several actions receive a Set method as a
 * delegate, which hands them the step that rebuilds the current stage. HasValidLicense gates the
 * install-setup action, and HasPossibleUpdate compares versions.
 */
using System;
using System.Linq;
using Pelmerel.Connect.Service.Application.Database;
using Pelmerel.Connect.Service.Application.Libraries.Items.Actions;
using Pelmerel.Connect.Service.Application.Database.Types;
using Pelmerel.Connect.Service.Application.Libraries.Items.Features;
using Pelmerel.Connect.Service.Application.Libraries.Licenses;

namespace Pelmerel.Connect.Service.Application.Libraries.ConnectLibrary.Actions;

internal static class ConnectLibraryItemExtension
{
    public static LibraryItemTaskAction SetUpdatingActions(this ConnectLibraryItem item, RollbackActions rollbackActions, LibraryItemInstallationOptions options)
    {
        // Like SetUninstallingAction and SetBuyActions, this leaves InstallationState as it was.
        var updatingAction = new UpdatingLibraryItemProgressAction(item, rollbackActions);
        
        item.SetActions(updatingAction,
            new ToShopPageLibraryItemAction(item));

        return updatingAction;
    }

    public static LibraryItemTaskAction SetInstallingAction(this ConnectLibraryItem item, RollbackActions rollbackActions, LibraryItemInstallationOptions options)
    {
        // Installing is set both here and in SetDownloadingAction, so downloading and installing
        // report the same state.
        item.InstallationState = LibraryItemInstallationState.Installing;
        
        var installingAction = new InstallingLibraryItemProgressAction(item, rollbackActions, options, item.AppContext);

        item.SetActions(installingAction,
            new ToShopPageLibraryItemAction(item));

        return installingAction;
    }

    public static void SetUninstallingAction(this ConnectLibraryItem item, RollbackActions rollbackActions)
    {
        item.SetActions(new RemovingLibraryItemAction(item, rollbackActions));
    }

    public static void SetDownloadingAction(this ConnectLibraryItem item, RollbackActions rollbackActions, FollowUpActions followUpActions, LibraryItemInstallationOptions options)
    {
        item.InstallationState = LibraryItemInstallationState.Installing;
        
        item.SetActions(new DownloadingLibraryItemDownloadProgressAction(item, rollbackActions, followUpActions, options),
            new ToShopPageLibraryItemAction(item));
    }

    public static void SetInstallActions(this ConnectLibraryItem item)
    {
        item.InstallationState = LibraryItemInstallationState.NotInstalled;

        // Archived items are offered only removal from the archive and the shop page. The install
        // and archive actions appear only when the item is not archived.
        if (item.IsArchived)
        {
            item.SetActions(
                new RemoveFromArchiveLibraryItemProgressAction(item),
                new ToShopPageLibraryItemAction(item));
        }
        else
        {
            item.SetActions(
                new InstallationSetupLibraryItemAction(item, SetInstallActions),
                new CallInstallationSetupLibraryItemAction(item),
                new ToShopPageLibraryItemAction(item),
                new AddToArchiveLibraryItemProgressAction(item));
        }
    }

    public static void SetBuyActions(this ConnectLibraryItem item)
    {
        // Depends on the state already set. An installed item keeps a remove action, which is
        // handed SetBuyActions; otherwise only the shop page is offered.
        if (item.InstallationState is LibraryItemInstallationState.Installed)
        {
            item.SetActions(
                new ToShopPageLibraryItemAction(item),
                new RemoveLibraryItemAction(item, SetBuyActions, item.AppContext));
        }
        else
        {
            item.SetActions(new ToShopPageLibraryItemAction(item));
        }
    }

    public static void SetUpdateActions(this ConnectLibraryItem item)
    {
        item.InstallationState = LibraryItemInstallationState.Installed;
        
        item.SetActions(
            new UpdateLibraryItemAction(item, SetUpdateActions),
            new ToShopPageLibraryItemAction(item),
            new RemoveLibraryItemAction(item, SetUpdateActions, item.AppContext));
    }

    public static void SetInstalledActions(this ConnectLibraryItem item)
    {
        item.InstallationState = LibraryItemInstallationState.Installed;

        var startAction = StartLibraryItemAction.CreateFrom(item);
        var removeAction = new RemoveLibraryItemAction(item, SetInstalledActions, item.AppContext);
        
        item.SetActions(startAction, new ToShopPageLibraryItemAction(item), removeAction);
    }
    
    public static bool HasPossibleUpdate(this ConnectLibraryItem item)
    {
        if (item.DownloadInformation == DownloadInformation.None)
        {
            return false;
        }
        
        // No download information means no update. Otherwise only a strictly newer version counts:
        // download 1.3 against installed 1.2 gives true, and equal versions give false.
        return item.DownloadInformation.Version > item.Version;
    }

    public static bool HasValidLicense(this ConnectLibraryItem libraryItem)
    {
        // Any IxveNoLicenseWith counts as valid regardless of dates. Otherwise at least one
        // expiring license must not be expired, so an item with no licenses has no valid license.
        if (libraryItem.Licenses.OfType<IxveNoLicenseWith>().Any())
        {
            return true;
        }

        return libraryItem.Licenses
            .OfType<IExpiringLicense>()
            .Any(l => !l.IsExpired);
    }
}
