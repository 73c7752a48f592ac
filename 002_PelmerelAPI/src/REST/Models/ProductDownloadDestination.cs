using System.Text.Json.Serialization;

namespace Pelmerel.API.REST.Models;

/// <summary>
///     Represents product download destination information.
/// </summary>
[method: JsonConstructor]
public sealed record ProductDownloadDestination
{
    /// <summary>
    ///     Destination URL.
    /// </summary>
    [JsonPropertyName("destination_url")]
    public Uri? DestinationUrl { get; init; }
}
