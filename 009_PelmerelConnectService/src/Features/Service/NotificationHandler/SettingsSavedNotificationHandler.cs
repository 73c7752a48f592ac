/*
 * Reacts to a settings-saved notification by publishing a success snackbar. Its text comes from
 * the App resource key Notification.SettingsSaved, so the message follows the current UI culture.
 */
using Pelmerel.Connect.Service.Application;
using Pelmerel.Connect.Service.Application.Features.Service.Notifications;
using Pelmerel.Connect.Shared.UI.Services.SnackbarPublisher;
using MediatR;
using Microsoft.Extensions.Localization;

namespace Pelmerel.Connect.Service.Features.Service.NotificationHandler;

internal sealed class SettingsSavedNotificationHandler(ISnackbarPublisher snackbarPublisher, IStringLocalizer<App> localizer) :
    INotificationHandler<SettingsSavedNotification>
{
    private readonly ISnackbarPublisher _snackbarPublisher = snackbarPublisher;
    private readonly IStringLocalizer<App> _localizer = localizer;

    public async Task Handle(SettingsSavedNotification notification, CancellationToken cancellationToken)
    {
        await _snackbarPublisher.Publish(_localizer["Notification.SettingsSaved"], SnackBarType.Success);
    }
}
