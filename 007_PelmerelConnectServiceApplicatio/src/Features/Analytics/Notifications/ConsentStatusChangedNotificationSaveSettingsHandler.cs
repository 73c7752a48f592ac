/*
 * Saves consent choices by sending SaveUserCentricsSettingsCommand when a consent change comes
 * from an explicit user decision.
 */
namespace Pelmerel.Connect.Service.Application.Features.Analytics.Notifications;

using Pelmerel.Connect.Service.Application.Features.UserCentrics.Commands.SaveUserCentricsSettings;
using MediatR;
using System.Threading;
using System.Threading.Tasks;
using global::UserCentrics;

internal sealed class ConsentStatusChangedNotificationSaveSettingsHandler(IMediator mediator)
    : INotificationHandler<ConsentStatusChangedNotification>
{
    public async Task Handle(ConsentStatusChangedNotification notification, CancellationToken cancellationToken)
    {
        // Only accept-all, custom-decision (update services) and deny-all actions save; other event
        // actions are ignored, so status changes with other actions write nothing.
        if (notification.StatusEventArgs.Action is EventAction.OnAcceptAllServices or EventAction.OnUpdateServices
            or EventAction.OnDenyAllServices)
            await mediator.Send(new SaveUserCentricsSettingsCommand(), cancellationToken);
    }
}
