/*
 * Notification that a library item has an update at a given version. Running it first carries out
 * the attached action when that action is an execute action, then always navigates to the download
 * page through the sender.
 */
using System;
using System.Threading;
using System.Threading.Tasks;
using Pelmerel.Connect.Service.Application.Features.Navigation.NavigateToDownloadPage;
using Pelmerel.Connect.Service.Application.Libraries.Items;
using Pelmerel.Connect.Service.Application.Libraries.Items.Actions;
using Pelmerel.Connect.Shared.Types.Version;
using MediatR;
using Microsoft.Extensions.DependencyInjection;

namespace Pelmerel.Connect.Service.Application.Features.NotificationManager;

public sealed class LibraryItemUpdateNotification : LibraryItemNotification
{
    private readonly LibraryItemAction _libraryItemAction;

    public LibraryItemUpdateNotification(LibraryItemId id, VersionEx version, LibraryItemAction action) :
        base(id)
    {
        _libraryItemAction = action;

        Version = version;
        // Empty unless an object initializer sets an icon.
        IconImage = string.Empty;
    }

    public VersionEx Version { get; }

    public string IconImage { get; init; }

    public override async Task Execute(IServiceProvider serviceProvider, CancellationToken cancellationToken = default)
    {
        // Actions of any other type are skipped without error, and navigation still follows.
        if (_libraryItemAction is LibraryItemExecuteAction action)
        {
            await action.Execute(serviceProvider);
        }

        var sender = serviceProvider.GetRequiredService<ISender>();

        await sender.Send(new NavigateToDownloadPageCommand(), cancellationToken);
    }
}
