/*
 * Checks for a new app version when asked and exposes the result to the settings page.
 * CheckForUpdatesCommand runs CheckForUpdates, which first forces a fresh lookup of the update
 * information and then asks separately whether an update is available. Both properties keep their
 * last values until the next check.
 */
using Microsoft.Extensions.Localization;
using Pelmerel.Connect.Service.Application.Features.ConnectUpdate;
using Pelmerel.Connect.Shared.UI.ViewModels;
using Pelmerel.Connect.Shared.ViewModels;

namespace Pelmerel.Connect.Service.Application.ViewModels.Settings;

public sealed class ConnectUpdateViewModel : BlazorViewModel, IDisposable
{
    private readonly ConnectUpdate _connectUpdate;

    public string ConnectUpdateVersion { get; private set; } = string.Empty;

    public ConnectUpdateViewModel(ConnectUpdate connectUpdate, IStringLocalizer<App> localizer)
    {
        _connectUpdate = connectUpdate;
        Localizer = localizer;
        CheckForUpdatesCommand = _viewModelCommandManager.CreateCommand(CheckForUpdates);
    }
    
    private readonly ViewModelCommandManager _viewModelCommandManager = new();
    
    public IStringLocalizer Localizer { get; }

    public IViewModelCommand CheckForUpdatesCommand { get; }

    private async Task CheckForUpdates(CancellationToken cancellationToken)
    {
        // forceCheck: true asks for a fresh lookup every time. With no update information, the
        // version becomes an empty string, and availability is still queried afterwards.
        var update = await _connectUpdate.GetUpdateInformation(force: true, cancellationToken: cancellationToken);

        ConnectUpdateVersion = update?.Version ?? string.Empty;

        IsConnectUpdateAvailable = await _connectUpdate.IsAvailable(cancellationToken: cancellationToken);
    }

    public bool IsConnectUpdateAvailable { get; private set; }

    public void Dispose() => _viewModelCommandManager.Dispose();
}
