using System.Globalization;
using MediatR;
using Microsoft.Extensions.Localization;
using Microsoft.Extensions.Options;
using Pelmerel.Connect.Service.Application.AppContext;
using Pelmerel.Connect.Service.Application.Device;
using Pelmerel.Connect.Service.Application.Features.DesktopClientBridge.Commands;
using UserSettings = Pelmerel.Connect.Service.Application.Features.Service.Settings;
using Pelmerel.Connect.Service.Application.Features.Service.Commands.SaveSettings;
using Pelmerel.Connect.Service.Application.Features.Service.Commands.SetCultureInfo;
using Pelmerel.Connect.Service.Application.Features.Service.Commands.SetStartPage;
using Pelmerel.Connect.Service.Application.Features.Service.Commands.SetTheme;
using Pelmerel.Connect.Service.Application.Shop.Commands;
using Pelmerel.Connect.Service.Application.Types;
using Pelmerel.Connect.Shared.UI.ViewModels;
using Pelmerel.Connect.Shared.ExceptionHandling;
using Pelmerel.Connect.Shared.ViewModels;

namespace Pelmerel.Connect.Service.Application.ViewModels.Settings;

public sealed class SettingsViewModel : BlazorViewModel, IDisposable
{
    private static readonly Uri HomePageUri = new("https://www.pelmerel.example");
    /// <summary>
    /// Runs on every connection status change. The scope from CreateUpdateScope is disposed when
    /// the method returns, which is after IsOffline has been set.
    /// </summary>
    private void ConnectionStatusOnConnectionStatusChanged(ConnectionStatus status)
    {
        using var scope = CreateUpdateScope();

        IsOffline = status == ConnectionStatus.Offline;
    }

    private readonly IConnectionStatus _connectionStatus;
    private readonly IOptions<UserSettings> _userSettings;
    private readonly ISender _sender;
    private readonly IExceptionRecorder _exceptionRecorder;
    private readonly ViewModelCommandManager _viewModelCommandManager = new();
    
    public SettingsViewModel(IOptions<UserSettings> userSettings, ISender sender, IAppContext connectionStatus,
        IStringLocalizer<App> localizer, IExceptionRecorder exceptionRecorder)
    {
        ClearCacheCommand = _viewModelCommandManager.CreateCommand(ClearCache);
        Localizer = localizer;
        _connectionStatus = connectionStatus;
        // The current status is read before subscribing, so IsOffline is correct even before the
        // first change event arrives. The subscription keeps this instance referenced by the app
        // context until Dispose removes it.
        IsOffline = _connectionStatus.ConnectionStatus == ConnectionStatus.Offline;
        _connectionStatus.ConnectionStatusChanged += ConnectionStatusOnConnectionStatusChanged;
        _sender = sender;
        _exceptionRecorder = exceptionRecorder;
        _userSettings = userSettings;
        Themes =
        [
            new ThemeModel(ThemeType.Dark, localizer["Settings.Theme.Dark"]),
            new ThemeModel(ThemeType.Light, localizer["Settings.Theme.Light"])
        ];
        DeviceInformationString = $"{DeviceInformation.Current}";
        ApplicationInformationString = $"{AppInformation.Current}";
        // The year range ends at the current year, which is read once when the view model is
        // built.
        Copyright = $"1999–{DateTime.Today.Year} – Pelmerel GmbH & Co. KG – {localizer["Page.Settings.Text.AllRightsReserved"]}";
    }

    public IStringLocalizer Localizer { get; }

    public IViewModelCommand ClearCacheCommand { get; }

    public string Copyright { get; }

    public string DeviceInformationString { get; }

    public string ApplicationInformationString { get; }

    public Task OpenHomePage() => _sender.Send(new OpenExternalUrlCommand(HomePageUri));

    public bool IsOffline { get; private set; }

    public IEnumerable<ThemeModel> Themes { get; }

    /// <summary>
    /// The getter reads the settings object. The setter sends SetStartPageCommand and observes it
    /// in the background, handing a failure to the exception recorder, so the getter shows the new
    /// value only after the settings object holds it.
    /// </summary>
    public StartPageType StartPage
    {
        get => _userSettings.Value.StartPage;
        set => ObserveSend(_sender.Send(new SetStartPageCommand(value)));
    }

    /// <summary>
    /// Follows the same read-and-send pattern as StartPage, using SetCultureInfoCommand.
    /// </summary>
    public CultureInfo CurrentCultureInfo
    {
        get => _userSettings.Value.Language;
        set => ObserveSend(_sender.Send(new SetCultureInfoCommand(value)));
    }

    /// <summary>
    /// Follows the same read-and-send pattern, using SetThemeCommand.
    /// </summary>
    public ThemeType Theme
    {
        get => _userSettings.Value.Theme;
        set => ObserveSend(_sender.Send(new SetThemeCommand(value)));
    }

    public string ProductsInstallationPath
    {
        get => _userSettings.Value.ProductsInstallationPath;
        // Unlike the other settings, the path is written straight into the settings object first.
        // SaveSettingsCommand is then sent with no data and is observed in the background.
        set
        {
            _userSettings.Value.ProductsInstallationPath = value;
            ObserveSend(_sender.Send(new SaveSettingsCommand()));
        }
    }

    /// <summary>
    /// Unsubscribing stops the connection status event from calling into a disposed view model.
    /// </summary>
    public void Dispose()
    {
        _connectionStatus.ConnectionStatusChanged -= ConnectionStatusOnConnectionStatusChanged;

        _viewModelCommandManager.Dispose();
    }

    private async Task ClearCache(CancellationToken cancellationToken)
        => await _sender.Send(new ClearCacheCommand(), cancellationToken);

    private async void ObserveSend(Task sendTask)
    {
        using var scope = CreateUpdateScope();
        try
        {
            await sendTask;
        }
        catch (Exception exception)
        {
            _exceptionRecorder.Add(exception);
        }
    }
}

public sealed record ThemeModel(
    ThemeType Theme,
    string Name);
