/*
 * The small borderless popup opened from the tray icon. It hosts a WebView2 that shows the
 * service's /toolbox page at the reported port, and hides itself when it loses focus, so that the
 * same window can be shown again on the next click. The browser is set up on first load with the
 * same environment options as the main window, as both share one profile folder.
 */
using System.Windows;
using Microsoft.Extensions.Logging;
using Microsoft.Web.WebView2.Core;
using Microsoft.Web.WebView2.Wpf;

namespace Pelmerel.Connect.Wpf.Services;

public sealed class ToolboxWindow : Window
{
    private readonly ServiceStatus _serviceStatus;
    private readonly ILogger<ToolboxWindow> _logger;

    public WebView2 WebView { get; } = new();

    public ToolboxWindow(ServiceStatus serviceStatus, ILogger<ToolboxWindow> logger)
    {
        _serviceStatus = serviceStatus;
        _logger = logger;

        Title = "Pelmerel App";
        Width = 380;
        Height = 600;
        WindowStyle = WindowStyle.None;
        ResizeMode = ResizeMode.NoResize;
        ShowInTaskbar = false;
        Content = WebView;

        Loaded += ToolboxWindow_OnLoaded;
        Deactivated += (_, _) => Hide();
        WebView.NavigationCompleted += WebView_OnNavigationCompleted;
    }

    private async void ToolboxWindow_OnLoaded(object sender, RoutedEventArgs e)
    {
        var env = await CoreWebView2Environment.CreateAsync(null, null, new CoreWebView2EnvironmentOptions("--disable-features=ElasticOverscroll"));
        await WebView.EnsureCoreWebView2Async(env);

        WebView.Source = new Uri($"http://127.0.0.1:{_serviceStatus.Port}/toolbox");
    }

    private void WebView_OnNavigationCompleted(object? sender, CoreWebView2NavigationCompletedEventArgs e)
    {
        if (!e.IsSuccess)
            _logger.LogWarning("Toolbox page failed to load: {Status}", e.WebErrorStatus);
    }
}
