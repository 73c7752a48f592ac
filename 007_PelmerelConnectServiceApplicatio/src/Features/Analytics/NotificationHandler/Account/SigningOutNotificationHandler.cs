/*
 * Ends the referer tracked by the analytics client when sign-out begins; unlike the other account
 * handlers, it records no event.
 */
namespace Pelmerel.Connect.Service.Application.Features.Analytics.NotificationHandler.Account;

using Pelmerel.Analytics;
using Pelmerel.Connect.Service.Application.Features.Account.Notifications;
using MediatR;
using System.Threading;
using System.Threading.Tasks;

// ReSharper disable once UnusedType.Global -- Resolved via DI
internal sealed class SigningOutNotificationHandler(IAnalytics analytics) : INotificationHandler<SigningOutNotification>
{
    public Task Handle(SigningOutNotification notification, CancellationToken cancellationToken)
    {
        // The notification's contents are not read; the call works only on the analytics client's
        // referer state.
        analytics.EndReferer();
        
        return Task.CompletedTask;
    }
}
