/*
 * Drives the signed-in layout. It colors an online indicator from the connection status, watches
 * the notification manager so the drawer closes once no notifications are left, and starts the
 * first-run tour only while it is unseen. The tour outcome, skipped or done, is written into the
 * user settings and saved through a MediatR command. The tour and connection handlers are removed
 * in Dispose.
 */
using Pelmerel.Connect.Service.Application.AppContext;
using Pelmerel.Connect.Service.Application.Dialogs;
using Pelmerel.Connect.Service.Application.Features.NotificationManager;
using Pelmerel.Connect.Service.Application.Features.Service;
using Pelmerel.Connect.Service.Application.Features.Service.Commands.SaveSettings;
using Pelmerel.Connect.Shared.UI.Tour.Models;
using Pelmerel.Connect.Shared.UI.Tour.Services;
using Pelmerel.Connect.Shared.UI.ViewModels;
using Pelmerel.Connect.Shared.ViewModels;
using MediatR;
using Microsoft.Extensions.DependencyInjection;
using Microsoft.Extensions.Localization;
using Microsoft.Extensions.Options;
using MudBlazor;

namespace Pelmerel.Connect.Service.Application.ViewModels.AuthorizedLayout;

using Settings = Pelmerel.Connect.Service.Application.Features.Service.Settings;

/// <summary>
/// Holds the drawer's open flag. Open and Close change it inside the owning view model's update
/// scope, while Toggle sets it directly without one.
/// </summary>
public sealed class NotificationDrawerViewModel
{
    private readonly IStateChangedViewModel _viewModel;
    public NotificationDrawerViewModel(IStateChangedViewModel viewModel)
    {
        _viewModel = viewModel;
    }

    public void Toggle()
    {
        IsOpen = !IsOpen;
    }

    public void Open()
    {
        using (_viewModel.CreateUpdateScope())
        {
            IsOpen = true;
        }
    }

    public void Close()
    {
        using (_viewModel.CreateUpdateScope())
        {
            IsOpen = false;
        }
    }

    public bool IsOpen { get; set; }
}

public sealed class AuthorizedLayoutViewModel : BlazorViewModel, IDisposable
{
    private readonly INotificationManager _notificationManager;
    private readonly IDialogService _dialogService;
    private readonly TourService _tourService;
    private readonly IMediator _mediator;
    private readonly IOptions<Settings> _userSettings;
    private readonly IStringLocalizer<App> _localizer;
    private readonly IConnectionStatus _connectionStatus;
    public NotificationDrawerViewModel NotificationDrawer { get; }

    public AuthorizedLayoutViewModel(
        INotificationManager notificationManager,
        IDialogService dialogService,
        TourService tourService,
        IMediator mediator,
        IOptions<Settings> userSettings,
        IAppContext connectionStatus,
        IStringLocalizer<App> localizer)
    {
        _notificationManager = notificationManager;
        _dialogService = dialogService;
        _tourService = tourService;
        _mediator = mediator;
        _userSettings = userSettings;
        _localizer = localizer;
        // Created with this view model as its owner, so the Close calls from UpdateState run in
        // this view model's update scope.
        NotificationDrawer = new NotificationDrawerViewModel(this);
        _connectionStatus = connectionStatus;
        _connectionStatus.ConnectionStatusChanged += ConnectionStatusOnConnectionStatusChanged;

        _notificationManager.NotificationAdded += NotificationManagerOnNotificationAdded;
        _notificationManager.NotificationRemoved += NotificationManagerOnNotificationRemoved;

        // Closes the drawer at start if no notifications exist yet.
        UpdateState();

        // Applies the current status once, so the indicator has a color before any change event
        // arrives.
        InitializeOnlineIndicator();
    }

    private void InitializeOnlineIndicator()
    {
        ConnectionStatusOnConnectionStatusChanged(_connectionStatus.ConnectionStatus);
    }

    private void ConnectionStatusOnConnectionStatusChanged(ConnectionStatus status)
    {
        // Every status other than Online shows the error color, not only an offline one. The
        // update scope re-renders the layout with it.
        using var _ = CreateUpdateScope();
        OnlineIndicatorColor = status == ConnectionStatus.Online ? Color.Success : Color.Error;
    }

    public IEnumerable<Notification> Items => _notificationManager.Items;
    public int Count => _notificationManager.Count;
    public Color OnlineIndicatorColor { get; set; }

    private void NotificationManagerOnNotificationRemoved(Notification notification)
    {
        UpdateState();
    }

    private void NotificationManagerOnNotificationAdded(Notification notification)
    {
        UpdateState();
    }

    /// <summary>
    /// Runs at start and after every add or remove. It only closes the drawer when the count is
    /// zero and never opens it.
    /// </summary>
    private void UpdateState()
    {
        if (Count == 0)
        {
            NotificationDrawer.Close();
        }
    }

    /// <summary>
    /// Only the NotStarted state starts the tour; Skipped or Completed leave it alone. The end handler
    /// is attached just before starting so that the outcome gets recorded.
    /// </summary>
    public void CheckAndShowTour()
    {
        if (_userSettings.Value.TourState != TourState.NotStarted)
        {
            return;
        }

        _tourService.TourEnded += TourServiceOnTourEnded;
        _tourService.StartTour();
    }

    /// <summary>
    /// Marks the tour skipped in the in-memory settings and detaches the end handler. It then saves
    /// the settings via the mediator, and the returned task is the save itself.
    /// </summary>
    public Task SkipTour()
    {
        _userSettings.Value.TourState = TourState.Skipped;
        _tourService.TourEnded -= TourServiceOnTourEnded;
        return _mediator.Send(new SaveSettingsCommand());
    }

    private async Task TourServiceOnTourEnded(object? sender, EventArgs e)
    {
        // A tour that ended by skipping goes through SkipTour, so both ways of skipping store
        // Skipped and save in the same way.
        if (_tourService.HasBeenSkipped)
        {
            await SkipTour();
            return;
        }

        // The Completed state is saved before the finish dialog is shown, so it is stored regardless of
        // what happens with the dialog.
        _userSettings.Value.TourState = TourState.Completed;
        await _mediator.Send(new SaveSettingsCommand());

        // Will be shown after dialog has been closed. Due to one time displaying we don't need to care about state here
        await _dialogService.ShowAsync<TourFinishDialog>(
            _localizer["Tour.End.Title"],
            new DialogOptions { MaxWidth = MaxWidth.ExtraExtraLarge }
        );
    }

    /// <summary>
    /// Detaches the tour and connection handlers so those services no longer call into this
    /// instance after disposal.
    /// </summary>
    public void Dispose()
    {
        _tourService.TourEnded -= TourServiceOnTourEnded;
        _connectionStatus.ConnectionStatusChanged -= ConnectionStatusOnConnectionStatusChanged;
        _notificationManager.NotificationAdded -= NotificationManagerOnNotificationAdded;
        _notificationManager.NotificationRemoved -= NotificationManagerOnNotificationRemoved;
    }
}

internal static class DependencyInjectionExtension
{
    internal static IServiceCollection AddAuthorizedLayoutViewModel(this IServiceCollection services)
    {
        return services.AddViewModel<AuthorizedLayoutViewModel>();
    }
}
