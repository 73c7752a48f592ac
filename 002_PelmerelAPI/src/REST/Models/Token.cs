/*
 * Holds a token response read from snake_case JSON fields; when a field is missing, ExpiresIn
 * stays 0 and RefreshToken stays null.
 */
using System.Text.Json.Serialization;

namespace Pelmerel.API.REST.Models;

public sealed class Token
{
	[JsonPropertyName("access_token")]
	public string AccessToken { get; set; } = "";

	[JsonPropertyName("token_type")]
	public string TokenType { get; set; } = default!;

	[JsonPropertyName("expires_in")]
	public int ExpiresIn { get; set; }

	[JsonPropertyName("refresh_token")]
	public string? RefreshToken { get; set; }
}
