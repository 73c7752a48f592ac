/*
 * Records an account.signInSuccessful event whenever a sign-in notification is published, with no
 * event parameters, and completes synchronously.
 */
namespace Pelmerel.Connect.Service.Application.Features.Analytics.NotificationHandler.Account;

using Pelmerel.Analytics;
using Pelmerel.Connect.Service.Application.Features.Account.Notifications;
using MediatR;
using System.Threading;
using System.Threading.Tasks;

// ReSharper disable once UnusedType.Global -- Resolved via DI
internal sealed class SignedInNotificationHandler(IAnalytics analytics) : INotificationHandler<SignedInNotification>
{
    public Task Handle(SignedInNotification notification, CancellationToken cancellationToken)
    {
        // The notification's contents are not read, so every sign-in produces the same event.
        analytics.AddEvent("account.signInSuccessful");
        
        return Task.CompletedTask;
    }
}
