/*
 * Signs the current user out through the authentication sign-out handler, then sends a command to
 * show the sign-in status page.
 */
using MediatR;
using Pelmerel.Connect.Service.Application.Authentication;
using Pelmerel.Connect.Service.Application.Features.Navigation.NavigateToSignInStatusPage;

namespace Pelmerel.Connect.Service.Application.Features.Account.Commands.SignOut;

internal sealed class SignOutCommandHandler(IApplicationAuthenticationSignOutHandler signOutHandler, ISender sender) : IRequestHandler<SignOutCommand>
{
    private readonly IApplicationAuthenticationSignOutHandler _signOutHandler = signOutHandler;
    private readonly ISender _sender = sender;

    public async Task Handle(SignOutCommand request, CancellationToken cancellationToken)
    {
        await _signOutHandler.SignOut(cancellationToken);
        // The navigation command is sent only after sign-out completes; if sign-out throws, the
        // page is not changed.
        await _sender.Send(new NavigateToSignInStatusPageCommand(), cancellationToken);
    }
}
