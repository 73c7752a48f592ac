using System.Diagnostics.CodeAnalysis;
using System.Text.Json.Serialization;

namespace Pelmerel.API.REST.Models;

/// <summary>
///     Represents product image thumbnail information.
/// </summary>
[method: JsonConstructor]
public sealed record ProductImageThumbnail
{
    /// <summary>
    ///     Thumbnail suffix.
    /// </summary>
    public string? Suffix { get; init; }

    /// <summary>
    ///     Thumbnail dimensions.
    /// </summary>
    public string? Dimensions { get; init; }

    /// <summary>
    ///     Thumbnail URL.
    /// </summary>
    public Uri? Url { get; init; }
}
