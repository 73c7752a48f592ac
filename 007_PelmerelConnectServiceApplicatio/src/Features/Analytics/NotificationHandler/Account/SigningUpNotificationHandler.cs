/*
 * Records an account.signingUp event whenever a sign-up notification is published, with no event
 * parameters, and completes synchronously.
 */
namespace Pelmerel.Connect.Service.Application.Features.Analytics.NotificationHandler.Account;

using Pelmerel.Analytics;
using Pelmerel.Connect.Service.Application.Features.Account.Notifications;
using MediatR;
using System.Threading;
using System.Threading.Tasks;

// ReSharper disable once UnusedType.Global -- Resolved via DI
internal sealed class SigningUpNotificationHandler(IAnalytics analytics) : INotificationHandler<SigningUpNotification>
{
    public Task Handle(SigningUpNotification notification, CancellationToken cancellationToken)
    {
        // The notification's contents are not read, so every sign-up produces the same event.
        analytics.AddEvent("account.signingUp");
        
        return Task.CompletedTask;
    }
}
