/*
 * Switches the analytics mode whenever consent status changes, based on the consent given for one
 * named service and on whether the user has interacted with consent.
 */
namespace Pelmerel.Connect.Service.Application.Features.Analytics.Notifications;

using Pelmerel.Analytics;
using Pelmerel.Connect.Service.Application.Service.Settings;
using MediatR;
using Microsoft.Extensions.Options;
using System;
using System.Threading;
using System.Threading.Tasks;
using global::UserCentrics;

internal sealed class ConsentStatusChangedNotificationAnalyticsHandler(
    IAnalytics analytics,
    IUserCentrics userCentrics,
    IOptions<ServiceSettings> serviceSettings)
    : INotificationHandler<ConsentStatusChangedNotification>
{
    public async Task Handle(ConsentStatusChangedNotification notification, CancellationToken cancellationToken)
    {
        var hasInteraction = await userCentrics.HasUserInteraction();
        // Consent for "Google Analytics" gives Normal mode; without it, a user who has interacted
        // gets Anonymous and one who hasn't gets Disabled. For example, denying all after
        // interacting gives Anonymous.
        analytics.Mode = notification.StatusEventArgs.HasConsent("Google Analytics")
            ? AnalyticsMode.Normal
            : hasInteraction
                ? AnalyticsMode.Anonymous
                : AnalyticsMode.Disabled;
    }
}
