/*
 * Describes a product; properties without JsonPropertyName are named by the serializer options in
 * use.
 */
using System.Text.Json.Serialization;

namespace Pelmerel.API.REST.Types;

public sealed record Product
{
    public required IdString IdString { get; init; }

    public required string Name { get; init; }

    [JsonPropertyName("savor_subscription_product")]
    public string SavorSubscriptionProduct { get; init; } = string.Empty;

    /// <summary>
    /// Empty lists by default, so callers can loop without null checks when the JSON omits them.
    /// </summary>
    public IReadOnlyCollection<Image> Images { get; init; } = new List<Image>();

    public IReadOnlyCollection<Edition> Editions { get; init; } = new List<Edition>();
}
