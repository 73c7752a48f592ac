/*
 * Describes one operating system a product supports, as read from JSON: a name, a version, an
 * optional image link and an online flag whose JSON form is handled by BoolJsonConverter.
 */
using System.Text.Json.Serialization;

namespace Pelmerel.API.REST.Models;

/// <summary>
/// The operating system resource.
/// </summary>
public sealed record OperatingSystemResource
{
    /// <summary>
    /// Gets the name.
    /// </summary>
    public string Name { get; set; }

    /// <summary>
    /// Gets the version.
    /// </summary>
    public string Version { get; set; }

    /// <summary>
    /// Gets the image.
    /// </summary>
    public Uri? Image { get; init; }

    /// <summary>
    /// Gets a value indicating whether the operating system is online.
    /// </summary>
    [JsonConverter(typeof(BoolJsonConverter))]
    public bool Online { get; init; }

    /// <summary>
    /// Initializes a new instance of the <see cref="OperatingSystemResource" /> class.
    /// </summary>
    // ReSharper disable once ConvertToPrimaryConstructor
    public OperatingSystemResource()
    {
        // Name and Version start as empty strings rather than null, so an object without them in
        // the JSON still has non-null strings.
        Name    = string.Empty;
        Version = string.Empty;
    }
}
