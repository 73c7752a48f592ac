using System.Diagnostics.CodeAnalysis;
using System.Text.Json.Serialization;

namespace Pelmerel.API.REST.Models;

/// <summary>
///     Represents product video information.
/// </summary>
[method: JsonConstructor]
public sealed record ProductVideo
{
    /// <summary>
    ///     YouTube code.
    /// </summary>
    [JsonPropertyName("youtube_code")]
    public string? YouTubeCode { get; init; }

    /// <summary>
    ///     Main video.
    /// </summary>
    [JsonPropertyName("main_video")]
    public bool MainVideo { get; init; }
}
