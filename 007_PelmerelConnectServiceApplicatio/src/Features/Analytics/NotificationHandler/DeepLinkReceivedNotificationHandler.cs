/*
 * Records a deepLink.received event with the link's parameters and starts tracking the link's
 * referer in the analytics client.
 */
namespace Pelmerel.Connect.Service.Application.Features.Analytics.NotificationHandler;

using Pelmerel.Analytics;
using Pelmerel.Connect.Service.Application.DeepLinks.Notifications;
using MediatR;
using System.Threading;
using System.Threading.Tasks;

// ReSharper disable once UnusedType.Global -- Resolved via DI
internal sealed class DeepLinkReceivedNotificationHandler(IAnalytics analytics)
    : INotificationHandler<DeepLinkReceivedNotification>
{
    public Task Handle(DeepLinkReceivedNotification notification, CancellationToken cancellationToken)
    {
        // TryBeginReferer chains on the result of AddEvent, so the referer begins only after the
        // event has been added.
        analytics.AddEvent("deepLink.received", builder => builder.AddParams(notification.DeepLink))
            .TryBeginReferer(notification.DeepLink.Referer);

        return Task.CompletedTask;
    }
}
