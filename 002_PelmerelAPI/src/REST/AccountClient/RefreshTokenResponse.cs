/*
 * Maps the token endpoint's snake_case JSON fields. Only AccessToken is required, so
 * deserialization fails without access_token, while the other fields default to null or zero.
 */
using System.Text.Json.Serialization;

namespace Pelmerel.API.REST.AccountClient;

public sealed record RefreshTokenResponse
{
    [JsonPropertyName("token_type")]
    public string TokenType { get; init; }

    [JsonPropertyName("expires_in")]
    public int ExpiresIn { get; init; }

    [JsonPropertyName("access_token")]
    public required string AccessToken { get; init; }

    [JsonPropertyName("refresh_token")]
    public string RefreshToken { get; init; }
}
