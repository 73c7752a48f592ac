/*
 * Carries the email and activation code, sent under the AliasAs names email and code.
 */
using Refit;

namespace Pelmerel.API.REST.AccountClient;

public sealed record ActivateRequest
{
    [AliasAs("email")]
    public required string Email { get; init; }

    [AliasAs("code")]
    public required string ActivationCode { get; init; }
}
