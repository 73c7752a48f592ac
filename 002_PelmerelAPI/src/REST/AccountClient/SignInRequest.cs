/*
 * Carries sign-in credentials. Email and Password must be set, while Locale is optional and may
 * stay null.
 */
using Refit;

namespace Pelmerel.API.REST.AccountClient;

public sealed record SignInRequest
{
    [AliasAs("email")]
    public required string Email { get; init; }

    [AliasAs("password")]
    public required string Password { get; init; }

    [AliasAs("locale")]
    public string Locale { get; init; }
}
