/*
 * Drives two layout flags from the current route and reads the theme from settings. The
 * constructor subscribes to navigation and evaluates the starting address, and every later
 * navigation recomputes the flags. Dispose must be called to drop the subscription.
 */
using Pelmerel.Connect.Service.Application.Types;
using Pelmerel.Connect.Shared.UI.ViewModels;
using Microsoft.AspNetCore.Components;
using Microsoft.AspNetCore.Components.Routing;
using Microsoft.Extensions.Localization;
using Microsoft.Extensions.Options;

namespace Pelmerel.Connect.Service.Application.ViewModels;

public sealed class MainLayoutViewModel : BlazorViewModel, IDisposable
{
    private readonly NavigationManager _navigationManager;
    private readonly IOptions<Features.Service.Settings> _settings;
    public IStringLocalizer Localizer { get; }

    public MainLayoutViewModel(NavigationManager navigationManager, IOptions<Features.Service.Settings> settings, IStringLocalizer<App> localizer)
    {
        Localizer = localizer;
        _navigationManager = navigationManager;
        _settings = settings;

        _navigationManager.LocationChanged += NavigationManagerOnLocationChanged;

        // LocationChanged fires only on later navigations, so the starting address is evaluated
        // here. Lowercasing makes a path beginning "Account/" match too.
        var path = _navigationManager.ToBaseRelativePath(_navigationManager.Uri).ToLowerInvariant();

        InternalLocationUpdate(path);
    }

    public bool DisableMaximize { get; private set; }

    public bool ShowLogo { get; private set; }

    public bool IsDarkTheme => _settings.Value.Theme == ThemeType.Dark;

#pragma warning disable RCS1163
    private void NavigationManagerOnLocationChanged(object? sender, LocationChangedEventArgs e)
#pragma warning restore RCS1163
    {
        var path = _navigationManager.ToBaseRelativePath(e.Location).ToLowerInvariant();

        InternalLocationUpdate(path);
    }

    /// <summary>
    /// Both flags come from one prefix test inside a single update scope. "account/login" disables
    /// maximize and hides the logo, and any other path does the opposite.
    /// </summary>
    private void InternalLocationUpdate(string path)
    {
        using var _ = CreateUpdateScope();

        DisableMaximize = path.StartsWith("account/");
        ShowLogo = !path.StartsWith("account/");
    }

    public void Dispose()
    {
        // Removes the handler added in the constructor, so the navigation manager stops calling
        // this instance.
        _navigationManager.LocationChanged -= NavigationManagerOnLocationChanged;
    }
}
