/*
 * Carries the refresh token, sent under the AliasAs name refreshToken.
 */
using Refit;

namespace Pelmerel.API.REST.AccountClient;

public sealed record RefreshTokenRequest
{
    [AliasAs("refreshToken")]
    public required string RefreshToken { get; init; }
}
