using System.Text.Json.Serialization;

namespace Pelmerel.Analytics;

/// <summary>
/// A response error that indicates an error case of the API.
/// </summary>
public sealed record ResponseError
  {

  /// <summary>
  /// A string of HTTP status codes that represent the error.
  /// </summary>
  [JsonPropertyName ("code")]
  public string Code { get; init; } = string.Empty;

  /// <summary>
  /// A string that represents the error cause.
  /// </summary>
  [JsonPropertyName ("message")]
  public string Message { get; init; } = string.Empty;

  }
