/*
 * Holds the sign-in result with the same fields as the refresh response. A missing access_token
 * fails deserialization, and the other fields default to null or zero.
 */
using System.Text.Json.Serialization;

namespace Pelmerel.API.REST.AccountClient;

public sealed record SignInResponse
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
