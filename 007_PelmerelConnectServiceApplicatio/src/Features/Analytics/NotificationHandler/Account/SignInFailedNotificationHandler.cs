/*
 * Records an account.signInFailed event whenever a failed sign-in is published, with no event
 * parameters, and completes synchronously.
 */
namespace Pelmerel.Connect.Service.Application.Features.Analytics.NotificationHandler.Account;

using Pelmerel.Analytics;
using Pelmerel.Connect.Service.Application.Features.Account.Notifications;
using MediatR;
using System.Threading;
using System.Threading.Tasks;

// ReSharper disable once UnusedType.Global -- Resolved via DI
internal sealed class SignInFailedNotificationHandler(IAnalytics analytics) : INotificationHandler<SignInFailedNotification>
{
    public Task Handle(SignInFailedNotification notification, CancellationToken cancellationToken)
    {
        // The notification's contents are not read, so every failure produces the same event.
        analytics.AddEvent("account.signInFailed");

        return Task.CompletedTask;
    }
}
