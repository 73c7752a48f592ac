/*
 * After a password reset is requested, shows the notification's message as a success snackbar,
 * then sends the user to the sign-in page.
 */
using System.Threading;
using System.Threading.Tasks;
using Pelmerel.Connect.Service.Application.Features.Account.Notifications;
using Pelmerel.Connect.Service.Application.Features.Navigation.NavigateToSignInPage;
using Pelmerel.Connect.Shared.UI.Services.SnackbarPublisher;
using MediatR;

namespace Pelmerel.Connect.Service.Application.Features.Navigation.NotificationHandler;

internal sealed class ResetPasswordRequestedNotificationHandler : INotificationHandler<ResetPasswordRequestedNotification>
{
    private readonly ISender _sender;
    private readonly ISnackbarPublisher _snackbarPublisher;

    public ResetPasswordRequestedNotificationHandler(ISender sender, ISnackbarPublisher snackbarPublisher)
    {
        _sender = sender;
        _snackbarPublisher = snackbarPublisher;
    }

    public async Task Handle(ResetPasswordRequestedNotification notification, CancellationToken cancellationToken)
    {
        // Awaited first, so the message is published before navigation starts; if publishing
        // throws, no navigation happens.
        await _snackbarPublisher.Publish(notification.Message.Text, SnackBarType.Success);

        // The cancellation token reaches only the navigation command; the snackbar call above does
        // not receive it.
        await _sender.Send<NavigateToSignInPageCommand>(new NavigateToSignInPageCommand(), cancellationToken);
    }
}
