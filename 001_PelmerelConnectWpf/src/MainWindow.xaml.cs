/*
 * Hosts the service's web interface in a WebView2 and owns the tray icon, its localized context
 * menu and a reused toolbox popup. Initialized builds the browser environment and locks down its
 * settings. Loaded then points the browser at the service's loopback port and starts the bridge
 * connection. Language changes from the bridge rebuild the tray menu on the dispatcher. Closing
 * only hides the window, unless the Exit menu item has switched OnClosingBehavior to Close, which
 * lets shutdown proceed and release the icon and the event subscription.
 */
using System.ComponentModel;
using System.IO;
using System.Windows;
using System.Windows.Forms;
using System.Windows.Input;
using System.Drawing;
using Application = System.Windows.Application;
using MouseEventArgs = System.Windows.Forms.MouseEventArgs;
using Pelmerel.Connect.Wpf.Services;
using CommunityToolkit.Mvvm.Input;
using Microsoft.Extensions.DependencyInjection;
using Microsoft.Extensions.Logging;
using Microsoft.Web.WebView2.Core;
using Microsoft.Extensions.Localization;

namespace Pelmerel.Connect.Wpf;

public enum OnClosingBehavior
{
    /// <summary>
    /// Will put the window in hide mode.
    /// </summary>
    Hide,
    
    /// <summary>
    /// Will close the window.
    /// </summary>
    Close
}

/// <summary>
/// Hosts the web interface served by the local service and the notification area icon.
/// </summary>
internal partial class MainWindow
{
    private readonly ServiceStatus _serviceStatus;
    private readonly ILogger<MainWindow> _logger;
    private readonly ClientServiceBridge _clientServiceBridge;
    private readonly IStringLocalizer<App> _localizer;
    private readonly NotifyIcon _notifyIcon;
    private readonly ToolboxWindow _toolboxWindow;
    private Task? _webViewInitialization;

    /// <summary>
    /// Hide by default, so the window's close button sends the app to the tray instead of ending
    /// it.
    /// </summary>
    public OnClosingBehavior OnClosingBehavior { get; set; } = OnClosingBehavior.Hide;

    /// <summary>
    /// Count of 1: menu rebuilds run one at a time, so clearing and re-adding items from
    /// overlapping language changes can't interleave.
    /// </summary>
    private readonly SemaphoreSlim _lock = new(1);

    public MainWindow(
        ServiceStatus serviceStatus,
        ILogger<MainWindow> logger,
        ClientServiceBridge clientServiceBridge,
        IServiceProvider serviceProvider,
        IStringLocalizer<App> localizer
    )
    {
        InitializeComponent();
        
        _serviceStatus = serviceStatus;
        _logger = logger;
        _clientServiceBridge = clientServiceBridge;
        _localizer = localizer;
        // Created in the constructor, so the tray icon is visible even before the window is first
        // shown.
        _notifyIcon = new NotifyIcon();
        ConfigureNotifyIcon(_notifyIcon);

        // Unsubscribed in MainWindow_OnClosing, but only on the real-close path.
        _clientServiceBridge.OnLanguageChanged += UpdateLanguage;

        // Built once and reused, so each left click reshows the same toolbox window.
        _toolboxWindow = new ToolboxWindow(_serviceStatus, serviceProvider.GetRequiredService<ILogger<ToolboxWindow>>());
    }

    private async Task InitializeWebView()
    {
        // With a null browser folder and user data folder, the installed runtime and the
        // WEBVIEW2_USER_DATA_FOLDER set in App.OnStartup are used. This is where a missing runtime
        // surfaces as WebView2RuntimeNotFoundException. The extra argument turns off the
        // ElasticOverscroll browser feature.
        var env = await CoreWebView2Environment.CreateAsync(null, null, new CoreWebView2EnvironmentOptions("--disable-features=ElasticOverscroll")); 

        await WebView2.EnsureCoreWebView2Async(env);

        // Called directly once the await completes, so the settings below are applied as soon as
        // CoreWebView2 exists.
        WebView2_OnCoreWebView2InitializationCompleted();
    }

    private void WebView2_OnCoreWebView2InitializationCompleted()
    {
        // These settings need CoreWebView2, which is null until EnsureCoreWebView2Async has
        // finished.
        WebView2.CoreWebView2.Settings.AreDevToolsEnabled = false;
        WebView2.CoreWebView2.Settings.IsGeneralAutofillEnabled = false;  
        WebView2.CoreWebView2.Settings.IsPasswordAutosaveEnabled = false;
        WebView2.CoreWebView2.Settings.IsPinchZoomEnabled = false;
        WebView2.CoreWebView2.Settings.IsZoomControlEnabled = false;
        WebView2.CoreWebView2.Settings.IsStatusBarEnabled = false;
        WebView2.CoreWebView2.Settings.AreBrowserAcceleratorKeysEnabled = false;
        WebView2.CoreWebView2.Settings.AreDefaultContextMenusEnabled = false;

        // ReSharper disable once UnusedVariable
        WebView2.CoreWebView2.PermissionRequested += HandlePermissionRequest;
    }

    private static void HandlePermissionRequest(object? sender, CoreWebView2PermissionRequestedEventArgs e)
    {
        // Only clipboard-read requests are granted automatically. Every other permission kind is
        // left unhandled, so the browser's default handling applies.
        if (e.PermissionKind != CoreWebView2PermissionKind.ClipboardRead)
            return;
        
        e.State = CoreWebView2PermissionState.Allow;
        e.Handled = true;
    }

    private async void MainWindow_OnLoaded(object? sender, RoutedEventArgs e)
    {
        if (_serviceStatus.Port == 0)
        {
            // The status might not be ready yet.
            _logger.LogCritical("Service is not running. Status returned 0.");
            Environment.Exit(0);
            return;
        }

        if (_webViewInitialization != null)
            await _webViewInitialization;

        // Same loopback address and port that ConnectToServiceHub hands to the bridge.
        WebView2.Source = new Uri($"http://127.0.0.1:{_serviceStatus.Port}");

        ConnectToServiceHub();
    }

    private void ConnectToServiceHub()
    {
        // True when the status is null or its port is 0. In either case no bridge connection is
        // attempted.
        if (_serviceStatus is not { Port: not 0 })
            return;
        
        _clientServiceBridge.StartConnectionAndRegisterEvents($"http://127.0.0.1:{_serviceStatus.Port}");
    }

    private async void MainWindow_OnInitialized(object? sender, EventArgs e)
    {
        // Initialized is raised before Loaded, so environment creation starts before Loaded sets
        // Source.
        _webViewInitialization = InitializeWebView();
        await _webViewInitialization;
        
        // This is required in order to ensure the title bar is consistent with the rest of the app.
        WindowModificationService.UseWindowImmersiveDarkMode(this);
    }

    private void ConfigureNotifyIcon(NotifyIcon notifyIcon)
    {
        var appBasePath = AppDomain.CurrentDomain.BaseDirectory;

        notifyIcon.Text = "Pelmerel App";
        // Loaded from the Resources folder next to the executable, asking the .ico for its 40x40
        // image.
        notifyIcon.Icon = new Icon($"{appBasePath}/Resources/cropped-Pelmerel-logo.ico", 40, 40);
        notifyIcon.MouseClick += OpenToolbox;
        // A double click brings the main window forward. A single left click opens the toolbox
        // (see OpenToolbox).
        notifyIcon.DoubleClick += (_, _) => ShowAndActivate();
        notifyIcon.Visible = true;

        InitializeNotifyIconContextMenu(notifyIcon);
    }

    private void InitializeNotifyIconContextMenu(NotifyIcon notifyIcon)
    {
        // Holds the same two items that UpdateNotifyIconContextMenuFromMainThread rebuilds, so
        // both places must change together. Unlike a double click, Show here does not activate the
        // window.
        notifyIcon.ContextMenuStrip = new ContextMenuStrip
        {
            Items =
            {
                new ToolStripMenuItem
                {
                    Text = _localizer["Button.Show"],
                    Command = new RelayCommand(Show),
                },
                new ToolStripMenuItem
                {
                    Text = _localizer["Button.Exit"],
                    Command = new RelayCommand(ShutDown),
                },
            },
        };
    }

    private void UpdateLanguage(object? sender, System.Globalization.CultureInfo newLanguage)
    {
        // Runs on the window's dispatcher. The process-wide defaults are set as well as the
        // current thread's culture, so threads started later and the localizer pick up the new
        // language.
        Dispatcher.Invoke(async () =>
        {
            System.Globalization.CultureInfo.CurrentCulture = newLanguage;
            System.Globalization.CultureInfo.CurrentUICulture = newLanguage;
            System.Globalization.CultureInfo.DefaultThreadCurrentCulture = newLanguage;
            System.Globalization.CultureInfo.DefaultThreadCurrentUICulture = newLanguage;

            System.Threading.Thread.CurrentThread.CurrentCulture = newLanguage;
            System.Threading.Thread.CurrentThread.CurrentUICulture = newLanguage;

            await UpdateNotifyIconContextMenuFromMainThread();
        });
    }

    private async Task UpdateNotifyIconContextMenuFromMainThread()
    {
        await _lock.WaitAsync();
        
        // The menu is rebuilt rather than relabeled. The localizer resolves the texts again under
        // the culture just set.
        _notifyIcon.ContextMenuStrip?.Items.Clear();
        _notifyIcon.ContextMenuStrip?.Items.Add(new ToolStripMenuItem
        {
            Text = _localizer["Button.Show"],
            Command = new RelayCommand(Show),
        });
        _notifyIcon.ContextMenuStrip?.Items.Add(new ToolStripMenuItem
        {
            Text = _localizer["Button.Exit"],
            Command = new RelayCommand(ShutDown),
        });
        
        // Not in a finally block, so an exception while rebuilding would leave the semaphore taken
        // and block later rebuilds.
        _lock.Release();
    }

    private void ShowAndActivate()
    {
        Show();
        Activate();
    }

    /// <summary>
    /// Explanation <see href="https://learn.microsoft.com/en-us/dotnet/api/system.windows.forms.control.mouseclick?view=windowsdesktop-9.0#system-windows-forms-control-mouseclick">here</see>.
    /// </summary>
    /// <param name="sender"></param>
    /// <param name="args"></param>
    private void OpenToolbox(object? sender, MouseEventArgs args)
    {
        // Right clicks are ignored here, so the NotifyIcon can show its context menu.
        if (args.Button != MouseButtons.Left)
            return;

        _toolboxWindow.Topmost = true;
        _toolboxWindow.Show();
        _toolboxWindow.Activate();
        // Repositioned after Show and Activate, then keyboard focus moves into the toolbox's
        // browser.
        ToolboxService.RepositionToolboxWindow(_toolboxWindow);

        FocusManager.SetFocusedElement(_toolboxWindow, _toolboxWindow.WebView);
    }

    internal void ShutDown()
    {
        try
        {
            // The order matters. The bridge is stopped first. Switching to Close stops
            // MainWindow_OnClosing from cancelling, and Shutdown then closes the window.
            _clientServiceBridge.ShutDown();

            OnClosingBehavior = OnClosingBehavior.Close;

            Application.Current.Shutdown();
        }
        catch (Exception exception)
        {
            // Only the message is logged, and the app keeps running if any step throws.
            _logger.LogError("{Message}", exception.Message);
        }
    }

    private void MainWindow_OnClosing(object? sender, CancelEventArgs e)
    {
        // Do not dispose the service since we don't know if the other instance has closed yet.
        // We'll just hide/close the window and let the other instance do the rest.

        if (OnClosingBehavior == OnClosingBehavior.Close)
        {
            // Disposing the icon removes it from the notification area. The language handler is
            // detached so the bridge no longer calls into a closed window.
            _notifyIcon.Dispose();
            _clientServiceBridge.OnLanguageChanged -= UpdateLanguage;
            return;
        }

        // Cancelling the close keeps the window object alive, so it can be shown again from the
        // tray.
        e.Cancel = true;
        Hide();
        CheckAndShowHideNotification();
    }

    private void CheckAndShowHideNotification()
    {
        var path = Path.Combine(PathHelper.ConnectDataPath,
            "9D2AA838-D073-4A08-B883-852C7211A82B");

        // The empty marker file records that the balloon has been shown, so it appears on the
        // first hide only, across runs, until the file is deleted.
        if (File.Exists(path)) return;

        // The data folder already exists at this point, because GetLoggingFileName created it
        // along with its logs subfolder at startup.
        File.Create(path).Dispose();
        _notifyIcon.ShowBalloonTip(2000,
            "Pelmerel App",
            _localizer["Notification.RunInBackground"],
            ToolTipIcon.Info);
    }
}
