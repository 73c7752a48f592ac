/*
 * Pairs an optional type label with optional content text, and the JSON value of Content is read
 * through StringJsonConverter.
 */
using System.Text.Json.Serialization;

namespace Pelmerel.API.REST.Models;

public sealed record ProductAttribute
{
    /// <summary>
    /// Gets the type.
    /// </summary>
    public string? Type { get; init; }

    /// <summary>
    /// Gets the content.
    /// </summary>
    [JsonConverter(typeof(StringJsonConverter))]
    public string? Content { get; init; }
}
