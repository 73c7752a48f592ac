/*
 * Contract for getting a bearer access token response for machine-to-machine calls, with optional
 * cancellation.
 */
using Microsoft.AspNetCore.Authentication.BearerToken;

namespace Pelmerel.Connect.Service.Application.Authentication;

/// <summary>
/// An access token provider for machine to machine (M2M) authentication.
/// </summary>
public interface IAccessTokenProvider
{
    ValueTask<AccessTokenResponse> TryGetAccessToken(CancellationToken cancellationToken = default);
}
