/*
 * Offers a command that asks the operating system to open the main app through its custom URI
 * scheme. The ViewModelCommandManager creates the command, and Dispose releases it.
 */
using System.Diagnostics;
using Pelmerel.Connect.Shared.ViewModels;

namespace Pelmerel.Connect.Service.Application.ViewModels.ToolboxPage;

public sealed class ToolboxUnauthorizedPageViewModel : IViewModel, IDisposable
{
    private readonly ViewModelCommandManager _viewModelCommandManager = new();

    public ToolboxUnauthorizedPageViewModel()
    {
        OpenPelmerelAppCommand = _viewModelCommandManager.CreateCommand(OpenPelmerelApp);
    }

    public IViewModelCommand OpenPelmerelAppCommand { get; }

    public void Dispose()
    {
        _viewModelCommandManager.Dispose();
    }
    
    /// <summary>
    /// Shell execution hands the URI to its registered handler. Disposing the Process only releases
    /// its handle, and the returned task is already complete.
    /// </summary>
    private static Task OpenPelmerelApp()
    {
        using var process = new Process
        {
            StartInfo = new ProcessStartInfo
            {
                FileName = "com.pelmerel://show/",
                UseShellExecute = true
            }
        };

        process.Start();

        return Task.CompletedTask;
    }
}
