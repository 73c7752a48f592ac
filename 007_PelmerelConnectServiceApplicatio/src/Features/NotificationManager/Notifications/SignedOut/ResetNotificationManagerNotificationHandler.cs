/*
 * On sign-out, empties the shared notification manager so the previous user's library notices do
 * not linger. Clearing raises no removal events, and the handler finishes synchronously.
 */
using System.Threading;
using System.Threading.Tasks;
using Pelmerel.Connect.Service.Application.Features.Account.Notifications;
using MediatR;

namespace Pelmerel.Connect.Service.Application.Features.NotificationManager.Notifications.SignedOut;

internal sealed class ResetNotificationManagerNotificationHandler : INotificationHandler<SignedOutNotification>
{
    private readonly INotificationManager _notificationManager;

    public ResetNotificationManagerNotificationHandler(INotificationManager notificationManager)
    {
        _notificationManager = notificationManager;
    }

    public Task Handle(SignedOutNotification notification, CancellationToken cancellationToken)
    {
        _notificationManager.Reset();

        return Task.CompletedTask;
    }
}
