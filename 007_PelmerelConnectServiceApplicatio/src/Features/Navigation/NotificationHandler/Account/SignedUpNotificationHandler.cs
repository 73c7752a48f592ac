/*
 * After sign-up, forwards the new account's email into a navigate-to-activate-account command so
 * the activation page opens for that address. The send is awaited, so navigation failures reach
 * whoever published the notification.
 */
using System.Threading;
using System.Threading.Tasks;
using Pelmerel.Connect.Service.Application.Features.Account.Notifications;
using Pelmerel.Connect.Service.Application.Features.Navigation.NavigateToActivateAccountPage;
using MediatR;

namespace Pelmerel.Connect.Service.Application.Features.Navigation.NotificationHandler.Account;

internal sealed class SignedUpNotificationHandler : INotificationHandler<SignedUpNotification>
{
    private readonly ISender _sender;

    public SignedUpNotificationHandler(ISender sender)
    {
        _sender = sender;
    }

    public async Task Handle(SignedUpNotification notification, CancellationToken cancellationToken)
    {
        await _sender.Send(new NavigateToActivateAccountPageCommand
        {
            Email = notification.Email
        }, cancellationToken);
    }
}
