using System.Diagnostics.CodeAnalysis;
using System.Text.Json.Serialization;

namespace Pelmerel.API.REST.Models;

/// <summary>
///     Represents product image information. This is used for the product overview
///     as well as bundles.
/// </summary>
[method: JsonConstructor]
public sealed record ProductImage
{
    /// <summary>
    ///     Product image type.
    /// </summary>
    public string? Type { get; init; }

    /// <summary>
    ///     Product image URL.
    /// </summary>
    public Uri? Url { get; init; }

    /// <summary>
    ///     A collection of thumbnails.
    /// </summary>
    public IReadOnlyCollection<ProductImageThumbnail> Thumbnails { get; init; } = [];
}
