/*
 * Adds sign-in by email and password on top of sign-out, so every sign-in handler can also sign
 * out and authenticate.
 */
using Pelmerel.Connect.Service.Application.Authentication.Types;

namespace Pelmerel.Connect.Service.Application.Authentication;

public interface IApplicationAuthenticationSignInHandler : IApplicationAuthenticationSignOutHandler
{
    ValueTask SignIn(Email email, Password password, CancellationToken cancellationToken = default);
}
