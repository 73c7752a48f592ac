using System.Diagnostics;
using Pelmerel.Connect.Service.Application.AppContext;
using Pelmerel.Connect.Service.Application.Extensions;
using Pelmerel.Connect.Service.Application.Libraries.Items;
using Pelmerel.Connect.Service.Application.Libraries.Items.Actions;
using Pelmerel.Connect.Service.Application.Libraries.Items.Events;
using Pelmerel.Connect.Service.Application.Libraries.Items.Processes;
using CommunityToolkit.Diagnostics;
using Microsoft.Extensions.DependencyInjection;
using MediatR;
using Pelmerel.Connect.Service.Application.Features.Analytics.Commands;

namespace Pelmerel.Connect.Service.Application.Libraries.ConnectLibrary.Actions;

internal sealed class InstallingLibraryItemProgressAction : LibraryItemTaskAction, ILibraryItemProgressAction, ILibraryItemRunnableAction, IAsyncObserver<ProcessEvent>
{
    private readonly ConnectLibraryItem _item;
    private readonly RollbackActions _rollbackActions;
    private readonly LibraryItemInstallationOptions _options;

    private int _exitCode = int.MaxValue;

    public double Progress { get; } = 1d;

    public InstallingLibraryItemProgressAction(ConnectLibraryItem item, RollbackActions rollbackActions, LibraryItemInstallationOptions options, IAppContext appContext)
        : base(item.Id, item.Localizer["Collection.Item.State.Installing"], appContext)
    {
        Guard.IsNotNullOrWhiteSpace(item.SetupFileName);

        _item = item;
        _rollbackActions = rollbackActions;
        _options = options;
    }

    public bool IsIndeterminate => true;

    public override async Task<bool> Execute(IServiceProvider serviceProvider)
    {
        try
        {
            IsRunning = true;

            var arguments = new List<string>();
            var directory = _item.InstallInformation?.Install?.Directory ?? string.Empty;

            directory = directory.Replace("{Path}", Path.Combine(_options.Path, _item.Name));

            if (string.IsNullOrWhiteSpace(directory) != true)
            {
                arguments.Add(directory);
            }

            arguments.AddRange(_item.InstallInformation?.Install?.Flags ?? []);

            var process = new Process
            {
                EnableRaisingEvents = true,
                StartInfo = new ProcessStartInfo
                {
                    UseShellExecute = true,
                    FileName = _item.SetupFileName,
                    Arguments = string.Join(' ', arguments)
                }
            };

            await process.WaitAsync(Id, observer: this).BackendAwait();

            if (_exitCode == 0)
            {
                IxveNoLicenseKeyWriter.TryWriteLicense(_item);

                await _item.ServiceProvider.GetRequiredService<ISender>()
                    .Send(new RateProductInstallationCommand(Id));
            }
        }
        finally
        {
            IsRunning = false;
            await serviceProvider.GetLibraryManager().Reload(_item.ProviderId).BackendAwait();
        }

        return _exitCode == 0;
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
                await _item.LibraryItemEventHub.SendLibraryItemProcessStartedEvent(Id, LibraryItemProcessType.Install, cancellationToken).BackendAwait();
                break;

            case ProcessStoppedEvent { ExitCode: 0 } processStoppedEvent:
                _exitCode = processStoppedEvent.ExitCode;
                await _item.LibraryItemEventHub.SendLibraryItemProcessStoppedEvent(Id, LibraryItemProcessType.Install, processStoppedEvent.ExitCode, cancellationToken).BackendAwait();
                break;

            case ProcessStoppedEvent processStoppedEvent:
                _rollbackActions(_item);
                _exitCode = processStoppedEvent.ExitCode;
                break;
        }
    }

    public bool IsRunning { get; private set; }
}
