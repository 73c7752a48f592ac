/*
 * Adds account activation from an email and a code, and inherits sign-in, sign-out and
 * authentication from the chain above.
 */
using Pelmerel.Connect.Service.Application.Authentication.Types;

namespace Pelmerel.Connect.Service.Application.Authentication;

public interface IApplicationAuthenticationSignUpHandler : IApplicationAuthenticationSignInHandler
{
    ValueTask Activate(Email email, string code, CancellationToken cancellationToken = default);
}
