/*
 * The launcher's SignalR connection to the service's /events hub. The service calls the launcher
 * through it: show, hide or exit the main window, report that its UI is ready, open a folder
 * picker and return the choice, clear the browser cache, and announce a new language, which is
 * raised as OnLanguageChanged. Window work is posted to the UI thread.
 */
using System.Globalization;
using System.Windows;
using Microsoft.AspNetCore.SignalR.Client;
using Microsoft.Extensions.Logging;
using Microsoft.Web.WebView2.Core;
using Microsoft.Win32;

namespace Pelmerel.Connect.Wpf.Services;

public sealed class ClientServiceBridge(ILogger<ClientServiceBridge> logger)
{
    private readonly ILogger<ClientServiceBridge> _logger = logger;
    private HubConnection? _connection;

    public event EventHandler<CultureInfo>? OnLanguageChanged;

    public async void StartConnectionAndRegisterEvents(string baseUrl)
    {
        _connection = new HubConnectionBuilder()
            .WithUrl($"{baseUrl}/events")
            .WithAutomaticReconnect()
            .Build();

        // The handlers that touch windows only post their work to the UI thread and return, so a
        // shutdown started from them can stop this connection without waiting on itself.
        _connection.On("OnWindowExit", () => Dispatch(ExitApplication));
        _connection.On("OnWindowHide", () => Dispatch(() => Application.Current.MainWindow?.Hide()));
        _connection.On("OnWindowShow", () => Dispatch(ShowMainWindow));
        _connection.On("OnServiceReady", () => _logger.LogInformation("Service reports its interface is ready."));
        _connection.On<string, string, SelectFolderResult?>("OnFolderPicker",
            (title, path) => Application.Current.Dispatcher.InvokeAsync(() => PickFolder(title, path)).Task);
        _connection.On("OnClearCache", () => Dispatch(ClearCache));
        _connection.On<string>("LanguageChanged",
            newLanguage => OnLanguageChanged?.Invoke(this, new CultureInfo(newLanguage)));

        try
        {
            await _connection.StartAsync();
        }
        catch (Exception exception)
        {
            _logger.LogError(exception, "Failed to connect to the service's event hub at {BaseUrl}.", baseUrl);
        }
    }

    public void ShutDown()
    {
        _connection?.StopAsync().GetAwaiter().GetResult();
    }

    private static void Dispatch(Action action) => Application.Current.Dispatcher.InvokeAsync(action);

    private static void ExitApplication()
    {
        if (Application.Current.MainWindow is MainWindow mainWindow)
            mainWindow.ShutDown();
    }

    private static void ShowMainWindow()
    {
        var window = Application.Current.MainWindow;
        if (window is null)
            return;

        window.Show();
        if (window.WindowState == WindowState.Minimized)
            window.WindowState = WindowState.Normal;
        window.Activate();
    }

    private static SelectFolderResult PickFolder(string title, string path)
    {
        var dialog = new OpenFolderDialog
        {
            Title = title,
            InitialDirectory = path,
        };

        return dialog.ShowDialog(Application.Current.MainWindow) == true
            ? new SelectFolderResult { FilePaths = dialog.FolderNames }
            : new SelectFolderResult { Canceled = true };
    }

    private async void ClearCache()
    {
        // The toolbox browser shares the main window's profile, so this clears both.
        if (Application.Current.MainWindow is MainWindow { WebView2.CoreWebView2: { } coreWebView })
        {
            await coreWebView.Profile.ClearBrowsingDataAsync(CoreWebView2BrowsingDataKinds.DiskCache | CoreWebView2BrowsingDataKinds.CacheStorage);
            _logger.LogInformation("Browser cache cleared.");
        }
    }
}
