/*
 * Builds and runs the start action for an installed library item. CreateFrom turns the item's
 * executables into one action, or into a group with one action per executable, each holding a
 * prepared ProcessStartInfo. Execute processes the license token, then wraps a new process in a
 * ProcessObservable and subscribes this object to it. OnNext reports starts and stops through the
 * library item event hub. A stop or completion disposes the observable, and that observable is the
 * shared state behind CanExecute and the button label.
 */
using Pelmerel.Connect.Service.Application.Extensions;
using Pelmerel.Connect.Service.Application.Libraries.Items;
using Pelmerel.Connect.Service.Application.Libraries.Items.Actions;
using Pelmerel.Connect.Service.Application.Libraries.Items.Events;
using Pelmerel.Connect.Service.Application.Libraries.Items.Processes;
using Pelmerel.Connect.Service.Application.LicenseToken;
using CommunityToolkit.Diagnostics;
using Microsoft.Extensions.DependencyInjection;
using Microsoft.Extensions.Localization;
using System;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Threading.Tasks;

namespace Pelmerel.Connect.Service.Application.Libraries.ConnectLibrary.Actions;

internal sealed class StartLibraryItemAction : LibraryItemExecuteAction, ILibraryItemRunnableAction,
    IObserver<ProcessEvent>
{
    private readonly ConnectLibraryItem _item;
    private readonly ProcessStartInfo _processStartInfo;
    /// <summary>
    /// This is non-null from Execute until the process stops or the observable completes.
    /// CanExecute and GetName both read it, so a running item cannot be started again and shows the
    /// running label.
    /// </summary>
    private ProcessObservable? _processObservable;

    private StartLibraryItemAction(ConnectLibraryItem item, ProcessStartInfo processStartInfo,
        LocalizedString? name = null) : base(item.Id, name ?? item.Localizer["Button.Collection.Item.Start"],
        item.AppContext)
    {
        _item = item;
        _processStartInfo = processStartInfo;
    }

    public bool IsRunning { get; private set; }

    public override bool CanExecute => _processObservable is null;

    protected override LocalizedString GetName()
    {
        return _processObservable is null ? base.GetName() : AppContext.Localizer["Button.Collection.Item.Running"];
    }

    public override async Task Execute(IServiceProvider serviceProvider)
    {
        // Runs first: when the licence server gives no token, IsRunning stays false, no process is
        // created and the refusal goes to the exception recorder (the error dialog), as start
        // failures do in OnError.
        try
        {
            await _item.ServiceProvider.GetRequiredService<LicenseTokenRepository>().ProcessLicenseToken(Id);
        }
        catch (LicenseTokenException exception)
        {
            AppContext.ExceptionRecorder.Add(exception);
            return;
        }
        
        IsRunning = true;
        
        // Process.Start is not called here; the unstarted process, with EnableRaisingEvents set,
        // is handed to ProcessObservable.
        var process = new Process { EnableRaisingEvents = true, StartInfo = _processStartInfo };

        _processObservable = new ProcessObservable(process, Id);
        _processObservable.Subscribe(this);
    }

    public void OnCompleted()
    {
        IsRunning = false;
        DisposeProcessObservable();
    }

    public void OnError(Exception error)
    {
        AppContext.ExceptionRecorder.Add(error);
    }

    public void OnNext(ProcessEvent value)
    {
        // A stop clears IsRunning and drops the observable before the stopped event goes out with
        // the exit code, so handlers of that event already see the action as executable again.
        if (value is ProcessStoppedEvent stoppedEvent)
        {
            IsRunning = false;

            DisposeProcessObservable();

            _item
                .ServiceProvider
                .GetLibraryItemEventHub()
                .SendLibraryItemProcessStoppedEvent(Id, LibraryItemProcessType.Application, stoppedEvent.ExitCode);

            return;
        }

        if (value is not ProcessStartedEvent) return;

        _item
            .ServiceProvider
            .GetLibraryItemEventHub()
            .SendLibraryItemProcessStartedEvent(Id, LibraryItemProcessType.Application);
    }

    private void DisposeProcessObservable()
    {
        _processObservable?.Dispose();
        _processObservable = null;
    }

    internal static LibraryItemAction CreateFrom(ConnectLibraryItem item)
    {
        Guard.IsNotNull(item.InstallInformation);
        Guard.IsNotNull(item.UninstallInfo);

        // With more than one executable, each gets its own child action labelled with the
        // executable's name and an empty key, grouped under the Start label. For example, two
        // executables give a group of two actions that run independently.
        if (item.InstallInformation.Executables.Count > 1)
        {
            return new LibraryItemActionGroup(
                item.Id,
                item.Localizer["Button.Collection.Item.Start"],
                item.InstallInformation.Executables.Select(exe => CreateFrom(item, exe, new LocalizedString(string.Empty, exe.Name))),
                item.AppContext);
        }

        // Single throws InvalidOperationException when the executable list is empty.
        return CreateFrom(item, item.InstallInformation.Executables.Single(), item.Localizer["Button.Collection.Item.Start"]);
    }

    private static StartLibraryItemAction CreateFrom(ConnectLibraryItem item, Executable executable,
        LocalizedString name)
    {
        var installLocation = item.UninstallInfo.InstallLocation;

        var arguments = executable.Parameters;
        var filename = executable.Path;

        // Path.Combine discards installLocation when executable.Path is rooted. The working
        // directory is the install location either way, and UseShellExecute launches the file
        // through the shell.
        var processStartInfo = new ProcessStartInfo
        {
            FileName = Path.Combine(installLocation, filename),
            Arguments = arguments,
            WorkingDirectory = installLocation,
            UseShellExecute = true,
        };

        return new StartLibraryItemAction(item, processStartInfo, name);
    }
}
