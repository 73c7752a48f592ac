/*
 * Reads the access token and its lifetime in seconds from the access_token and expires_in fields
 * of an activation response.
 */
using System.Text.Json.Serialization;

namespace Pelmerel.API.REST.AccountClient;

public sealed record ActivateResponse
{
    [JsonPropertyName("access_token")]
    public required string AccessToken { get; init; }

    [JsonPropertyName("expires_in")]
    public required int ExpiresInt { get; init; }
}
