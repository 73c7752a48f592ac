/*
 * Represents one product of the online store library and reports each of its state changes through
 * the library item event hub. The provider builds instances through the mapper, refreshes them in
 * place, and then picks their action set through SetActions, which also hands a queueable action
 * to the shared item queue. Installed version, update version and update action are worked out
 * each time they are read, from the download information, the uninstall entry and the current
 * actions. So they change as soon as any of those is replaced.
 */
using Pelmerel.Connect.Platform;
using Pelmerel.Connect.Service.Application.AppContext;
using Pelmerel.Connect.Service.Application.Events;
using Pelmerel.Connect.Service.Application.Libraries.ConnectLibrary.Actions;
using Pelmerel.Connect.Service.Application.Libraries.Items;
using Pelmerel.Connect.Service.Application.Libraries.Items.Actions;
using Pelmerel.Connect.Service.Application.Libraries.Items.Events;
using Pelmerel.Connect.Service.Application.Libraries.Items.Features;
using Pelmerel.Connect.Service.Application.Libraries.Items.Queue;
using Pelmerel.Connect.Service.Application.Libraries.Licenses;
using Pelmerel.Connect.Shared.Types;
using Pelmerel.Connect.Shared.Types.Version;
using Microsoft.Extensions.DependencyInjection;
using Microsoft.Extensions.Localization;
using System;
using System.Collections.Generic;
using System.Linq;

namespace Pelmerel.Connect.Service.Application.Libraries.ConnectLibrary;

internal sealed class ConnectLibraryItem
    : LibraryItem, ILibraryItemInstallationFeature, ILibraryItemUpdateFeature, ILibraryItemLicenseFeature,
        ILibraryItemCompanyFeature, ILibraryItemRatingFeature
{
    /// <summary>
    /// Resolved once from the service provider; receives the queueable action picked out in
    /// SetActions.
    /// </summary>
    private readonly ILibraryItemQueue _queue;
    /// <summary>
    /// Backing value of IsArchived; only SetIsArchived changes it, so change events stay in step
    /// with the value.
    /// </summary>
    private bool _isArchived;

    /// <summary>
    /// Starts as None, which has no address and an empty version, until the mapper fills it from
    /// the store data.
    /// </summary>
    internal DownloadInformation DownloadInformation { get; set; } = DownloadInformation.None;

    public IReadOnlyCollection<ILicense> Licenses { get; internal set; } = Array.Empty<ILicense>();

    public IReadOnlyCollection<Company> Companies { get; internal set; } = Array.Empty<Company>();
    
    public ConnectLibraryItem(IServiceProvider serviceProvider, IStringLocalizer localizer)
    {
        ServiceProvider = serviceProvider;

        _queue = serviceProvider.GetRequiredService<ILibraryItemQueue>();

        AppContext = serviceProvider.GetRequiredService<IAppContext>();
        LibraryItemEventHub = serviceProvider.GetLibraryItemEventHub();
        Localizer = localizer;
    }

    public LibraryItemInstallationState InstallationState { get; internal set; }

    public VersionEx Version => GetVersion();

    public bool HasUpdate
    {
        get
        {
            // An item that is not installed never reports an update, whatever download version the
            // store offers.
            if (InstallationState != LibraryItemInstallationState.Installed)
            {
                return false;
            }

            return this.HasPossibleUpdate();
        }
    }

    public VersionEx UpdateVersion => DownloadInformation.Version;

    /// <summary>
    /// Gives null when no update action is set, and SingleOrDefault throws if more than one is
    /// present.
    /// </summary>
    public LibraryItemAction UpdateAction => Actions.OfType<UpdateLibraryItemAction>().SingleOrDefault();

    internal IServiceProvider ServiceProvider { get; }

    internal IStringLocalizer Localizer { get; }

    internal IEventHub<LibraryItemEvent> LibraryItemEventHub { get; }

    internal IAppContext AppContext { get; }

    internal string? SetupFileName { get; set; }

    internal InstallInformation? InstallInformation { get; set; }

    internal UninstallInfo? UninstallInfo { get; set; }

    public override bool IsArchived => _isArchived;

    internal void SetIsArchived(bool isArchived, PublishEventOption publishEventOption)
    {
        // Setting the same value again returns early, so no event is sent for a no-op.
        if (_isArchived == isArchived)
        {
            return;
        }

        _isArchived = isArchived;

        // Silent is used while an item is being built, and Publish when an existing item is
        // refreshed.
        if (publishEventOption == PublishEventOption.Publish)
        {
            LibraryItemEventHub.SendLibraryItemIsArchivedChangedEvent(Id);
        }
    }

    internal void SetActions(LibraryItemAction action, params LibraryItemAction[] actions)
    {
        // The old actions are always replaced as a whole, never merged.
        Actions.Clear();
        
        Actions.Add(action);
        Actions.AddRange(actions);

        // At most one queueable action is allowed; SingleOrDefault throws if two are passed, after
        // the list has already been replaced.
        var queueableAction = Actions.OfType<LibraryItemQueueableAction>().SingleOrDefault();
        if (queueableAction != null)
        {
            _queue.Enqueue(queueableAction);
        }

        LibraryItemEventHub.SendLibraryItemActionsChangedEvent(Id);
    }

    internal void OnIsQueuedChanged(bool isQueued)
    {
        LibraryItemEventHub.SendLibraryItemIsQueuedChangedEvent(Id, isQueued);
    }

    internal void OnDownloadProgressChanged(double progress,
        Bytes totalSize,
        Bytes receivedSize,
        TimeSpan elapsedTime)
    {
        LibraryItemEventHub.SendLibraryItemDownloadProgressChangedEvent(Id, progress, totalSize, receivedSize, elapsedTime);
    }

    private VersionEx GetVersion()
    {
        // The version from the matched uninstall entry wins; without one the store's download
        // version is used, which is Empty when the store gave no download.
        return UninstallInfo?.DisplayVersion ??
               (DownloadInformation.Version != VersionEx.Empty ? DownloadInformation.Version : VersionEx.Empty);
    }
    
    public int UserRating { get; internal set; }
}
