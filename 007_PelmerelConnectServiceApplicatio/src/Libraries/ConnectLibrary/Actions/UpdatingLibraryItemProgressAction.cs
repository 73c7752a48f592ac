/*
 * Runs the item's update setup as a task action and reports whether it succeeded. Execute builds a
 * shell-launched process from SetupFileName and the update flags, then waits on it through
 * ProcessObservable with this object as observer. It returns true only when the observed exit code
 * is 0. OnNext records the exit code, rolls back on a non-zero code and sends a started event for
 * any other event; OnError also rolls back. Execute then always clears IsRunning and reloads the
 * item's provider library.
 */
using Pelmerel.Connect.Service.Application.Extensions;
using Pelmerel.Connect.Service.Application.Libraries.Items.Actions;
using Pelmerel.Connect.Service.Application.Libraries.Items.Events;
using Pelmerel.Connect.Service.Application.Libraries.Items.Processes;
using CommunityToolkit.Diagnostics;
using Microsoft.Extensions.DependencyInjection;
using System;
using System.Collections.Generic;
using System.Collections.Immutable;
using System.Diagnostics;
using System.Threading;
using System.Threading.Tasks;

namespace Pelmerel.Connect.Service.Application.Libraries.ConnectLibrary.Actions;

internal sealed class UpdatingLibraryItemProgressAction : LibraryItemTaskAction, ILibraryItemProgressAction,
    ILibraryItemRunnableAction, IAsyncObserver<ProcessEvent>
{
    private readonly RollbackActions _rollbackActions;
    private readonly ConnectLibraryItem _item;
    /// <summary>
    /// Starts at int.MaxValue, so if no stopped event is observed, Execute returns false.
    /// </summary>
    private int _exitCode = int.MaxValue;

    public UpdatingLibraryItemProgressAction(ConnectLibraryItem item, RollbackActions rollbackActions) : base(item.Id,
        item.Localizer["Collection.Item.State.Updating"], item.AppContext)
    {
        _item = item;
        _rollbackActions = rollbackActions;

        // Throws when there is no setup file name, so the action can only be created once one is
        // known.
        Guard.IsNotNullOrWhiteSpace(item.SetupFileName);
    }

    public bool IsRunning { get; private set; }

    public double Progress { get; }
    
    public bool IsIndeterminate => true;

    public override async Task<bool> Execute(IServiceProvider serviceProvider)
    {
        try
        {
            IsRunning = true;

            var fileName = _item.SetupFileName;

            List<string> flags = [];
            
            // Missing install information, update section or flags leave the list empty, giving
            // empty arguments. Flags are joined with single spaces, so "a" and "b" become "a b".
            flags.AddRange(_item.InstallInformation?.Update?.Flags ?? []);

            var arguments = string.Join(' ', flags);

            var startInfo = new ProcessStartInfo
            {
                FileName = fileName, 
                Arguments = arguments,
                UseShellExecute = true
            };
            
            var process = new Process { EnableRaisingEvents = true, StartInfo = startInfo };

            await ProcessObservable.WaitAsync(process, Id, this);
        }
        finally
        {
            // Runs even when waiting throws, so the running flag is cleared and the library
            // reloaded after failures too.
            IsRunning = false;

            var libraryManager = serviceProvider.GetRequiredService<ILibraryManager>();
            await libraryManager.Reload(_item.ProviderId);
        }

        return _exitCode is 0;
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
            case ProcessStoppedEvent stoppedEvent:
                if (stoppedEvent.ExitCode is not 0)
                {
                    // Rolls back before storing the code. A code of 0 skips the rollback and makes
                    // Execute return true.
                    _rollbackActions(_item);
                }

                _exitCode = stoppedEvent.ExitCode;
                break;
            default:
                await _item.ServiceProvider
                    .GetLibraryItemEventHub()
                    .SendLibraryItemProcessStartedEvent(Id, LibraryItemProcessType.Update, cancellationToken)
                    .BackendAwait();
                break;
        }
    }
}
