/*
 * Ends the whole process with exit code 0 when a close notification is published. The returned
 * task only satisfies the handler signature.
 */
using Pelmerel.Connect.Service.Application.Features.Service.Notifications;
using MediatR;

namespace Pelmerel.Connect.Service.Features.Service.NotificationHandler;

internal sealed class CloseServiceNotificationHandler : INotificationHandler<CloseServiceNotification>
{
    public Task Handle(CloseServiceNotification notification, CancellationToken cancellationToken)
    {
        Environment.Exit(0);

        return Task.CompletedTask;
    }
}
