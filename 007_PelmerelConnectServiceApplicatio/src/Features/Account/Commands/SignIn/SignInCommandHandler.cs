/*
 * Passes a sign-in command's email and password to the authentication sign-in handler, adding no
 * checks, notifications or navigation of its own.
 */
using MediatR;
using Pelmerel.Connect.Service.Application.Authentication;

namespace Pelmerel.Connect.Service.Application.Features.Account.Commands.SignIn;

internal sealed class SignInCommandHandler(IApplicationAuthenticationSignInHandler signInHandler) : IRequestHandler<SignInCommand>
{
    private readonly IApplicationAuthenticationSignInHandler _signInHandler = signInHandler;

    public async Task Handle(SignInCommand request, CancellationToken cancellationToken)
    {
        await _signInHandler.SignIn(request.Email, request.Password, cancellationToken);
    }
}
