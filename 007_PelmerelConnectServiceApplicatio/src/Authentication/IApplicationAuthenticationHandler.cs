/*
 * Defines how the current user is obtained as a ClaimsPrincipal and how listeners are told of
 * authentication changes. The sign-out, sign-in and sign-up contracts extend this one in a chain,
 * so every handler also offers these two members.
 */
using System.Security.Claims;

namespace Pelmerel.Connect.Service.Application.Authentication;

public interface IApplicationAuthenticationHandler
{
    /// <summary>
    /// Gets the current authentication state, which includes the current user.
    /// </summary>
    /// <returns>A <see cref="ValueTask{TResult}"/>, which returns the current user when completed.</returns>
    ValueTask<ClaimsPrincipal> Authenticate(CancellationToken cancellationToken = default);

    /// <summary>
    /// An event that is raised when the authentication state changes.
    /// </summary>
    event AuthenticationStateChanged StateChanged;
}
