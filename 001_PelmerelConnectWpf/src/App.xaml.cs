/*
 * Starts the launcher. The constructor turns on crash reporting and hooks the UI thread's
 * unhandled-exception event. OnStartup builds the container, points WebView2 at a per-user profile
 * folder, and then branches. If another copy already owns the single-instance mutex, it forwards
 * the command-line deep link to the service and exits. Otherwise it checks that the service
 * reports a port, shows the main window and forwards the link itself.
 */
using System.Windows;
using System.Windows.Threading;
using Microsoft.Web.WebView2.Core;
using Pelmerel.Connect.Wpf.Services;
using Microsoft.Extensions.DependencyInjection;
using Microsoft.Extensions.Logging;
using System.IO;
using Microsoft.Extensions.Localization;

namespace Pelmerel.Connect.Wpf;

public partial class App
{
    /// <summary>
    /// Assigned only in OnStartup, and read by the exception handler to build its localized
    /// message.
    /// </summary>
    private IStringLocalizer _localizer = null!;
    
    public App()
    {
        Sentry.SentrySdk.Init(options =>
        {
            options.Dsn = "https://examplePublicKey@o0.ingest.sentry.io/0";
            options.SendDefaultPii = false;
            // Global mode keeps one scope shared across the whole process, which suits a
            // single-user desktop app.
            options.IsGlobalModeEnabled = true;
        });
        
        DispatcherUnhandledException += OnDispatcherUnhandledException;
    }

    private void OnDispatcherUnhandledException(object sender, DispatcherUnhandledExceptionEventArgs e)
    {
        // A missing WebView2 runtime gets its own path: a localized message box, then the process
        // ends.
        if (e.Exception is WebView2RuntimeNotFoundException)
        {
            HandleWebViewException();
            
            e.Handled = true;
            
            // If We don't the application will hang after the message box is shown. Probably when webview tries to initialize
            Environment.Exit(0);
            
            return;
        }
        
        // Every other UI-thread exception is reported and marked handled, so WPF keeps the app
        // running instead of terminating it.
        Sentry.SentrySdk.CaptureException(e.Exception);
        e.Handled = true;
    }
    
    private void HandleWebViewException()
    {
        MessageBox.Show(_localizer["Error.WebViewRuntimeNotInstalled"], string.Empty, MessageBoxButton.OK, MessageBoxImage.Error);
    }

    protected override async void OnStartup(StartupEventArgs e)
    {
        var serviceProvider = CreateServiceProvider();
        _localizer = serviceProvider.GetRequiredService<IStringLocalizer<App>>();
        
        var webViewUserDataFolder = Path.Combine(PathHelper.ConnectDataPath, "webview");

        // Must be set before any WebView2 environment is created. MainWindow passes a null user
        // data folder to CreateAsync, so this variable decides where the browser profile lives.
        Environment.SetEnvironmentVariable("WEBVIEW2_USER_DATA_FOLDER", webViewUserDataFolder);

        var logger = serviceProvider.GetRequiredService<ILogger<App>>();

        // A second copy never reaches base.OnStartup. The finally block exits whether forwarding
        // the link succeeded or threw.
        if (!SingleInstance.IsFirstInstance())
        {
            try
            {
                await SendArgsToService(serviceProvider, e.Args);
            }
            catch (Exception exception)
            {
                logger.LogError(exception, "An error occured while connecting to the pipe.");
            }
            finally
            {
                logger.LogInformation("Exiting... An instance is already running.");
                Environment.Exit(0);
            }
        }

        base.OnStartup(e);

        var serviceStatus = serviceProvider.GetRequiredService<ServiceStatus>();
        // Port 0 is taken to mean no reachable service, so the launcher quits rather than open an
        // empty window.
        if (serviceStatus.Port == 0)
        { 
            logger.LogCritical("Failed to get service status.");
            Environment.Exit(0);
            return;
        }

        var mainWindow = serviceProvider.GetRequiredService<MainWindow>();
        mainWindow.Show();
        
        // Sent after the window exists, so the service's reaction (by default "show") has a window
        // to act on.
        await SendArgsToService(serviceProvider, e.Args);
    }

    private static IServiceProvider CreateServiceProvider()
    {
        var services = new ServiceCollection();
        services.ConfigureServices();
        return services.BuildServiceProvider();
    }

    /// <summary>
    /// Send the args to the service to ensure the application reacts to the deep link/command line args like show and focus the app etc.
    /// </summary>
    /// <param name="serviceProvider"></param>
    /// <param name="args"></param>
    private static async Task SendArgsToService(IServiceProvider serviceProvider, params string[] args)
    {
        // Used when no argument carries one of the two recognized schemes.
        var deepLink = "com.pelmerel://show";
        
        if (args.Length > 0)
        {
            // Only the first matching argument is used. For example, with args "--minimized" and a
            // link in the second scheme, the link is sent. With "--minimized" alone, the default
            // show link is sent.
            var result = args.FirstOrDefault(a => a.StartsWith("com.pelmerel://") || a.StartsWith("com.pelmerel.connect://"));
            deepLink = string.IsNullOrWhiteSpace(result) ?  deepLink : result;
        }
        
        await serviceProvider.GetRequiredService<DeepLinkSenderService>().SendDeepLinkToService(deepLink);
    }
}
