using System.Diagnostics;
using Pelmerel.Connect.Service.Application.Libraries.Items;
using Pelmerel.Connect.Service.Application.Libraries.Items.Actions;
using Pelmerel.Connect.Service.Application.Libraries.Items.Events;
using Pelmerel.Connect.Service.Application.Libraries.Items.Processes;
using Pelmerel.Connect.Service.Application.Extensions;
using CommunityToolkit.Diagnostics;
using Microsoft.Extensions.DependencyInjection;

namespace Pelmerel.Connect.Service.Application.Libraries.ConnectLibrary.Actions;

internal sealed class RemovingLibraryItemAction : LibraryItemQueueableAction, ILibraryItemProgressAction, IAsyncObserver<ProcessEvent>
{
    private readonly ConnectLibraryItem _item;
    private readonly RollbackActions _rollbackActions;

    public RemovingLibraryItemAction(ConnectLibraryItem item, RollbackActions rollbackActions)
        : base(item.Id, item.Localizer["Collection.Item.State.Uninstalling"], item.AppContext)
    {
        Guard.IsNotNull(item.UninstallInfo);

        _item = item;
        _rollbackActions = rollbackActions;
    }

    public double Progress => 0d;
    public bool IsIndeterminate => true;

    public override async Task OnDequeue(IServiceProvider serviceProvider)
    {
        try
        {
            var process = new Process
            {
                EnableRaisingEvents = true,
                StartInfo = GetProcessStartInfo()
            };

            await process.WaitAsync(Id, observer: this).BackendAwait();
        }
        finally
        {
            IsRunning = false;
            await serviceProvider.GetLibraryManager().Reload(_item.ProviderId).BackendAwait();
        }
    }

    private ProcessStartInfo GetProcessStartInfo()
    {
        var uninstallString = _item.UninstallInfo!.QuietUninstallString;

        if (string.IsNullOrWhiteSpace(uninstallString))
        {
            uninstallString = _item.UninstallInfo!.UninstallString;
        }

        Guard.IsNotNullOrWhiteSpace(uninstallString, nameof(uninstallString));

        var runOptions = RunOptions.Parse(uninstallString, null);

        return new ProcessStartInfo
        {
            FileName = runOptions.Filename,
            Arguments = string.Join(" ", runOptions.Arguments),
            UseShellExecute = true,
        };
    }

    public Task OnCompleted(CancellationToken cancellationToken = default)
    {
        return Task.CompletedTask;
    }

    public Task OnError(Exception error, CancellationToken cancellationToken = default)
    {
        _rollbackActions(_item);

        return Task.CompletedTask;
    }

    public async Task OnNext(ProcessEvent value, CancellationToken cancellationToken = default)
    {
        switch (value)
        {
            case ProcessStartedEvent:
                await _item.LibraryItemEventHub.SendLibraryItemProcessStartedEvent(Id, LibraryItemProcessType.Uninstall, cancellationToken).BackendAwait();
                return;

            case ProcessStoppedEvent { ExitCode: not 0 }:
                _rollbackActions(_item);
                break;

            case ProcessStoppedEvent { ExitCode: 0 } processStoppedEvent:
                await _item.LibraryItemEventHub.SendLibraryItemProcessStoppedEvent(Id, LibraryItemProcessType.Uninstall, processStoppedEvent.ExitCode, cancellationToken).BackendAwait();
                break;
        }

        _item.UninstallInfo = null;
    }
}
