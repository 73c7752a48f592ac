using System.Diagnostics.CodeAnalysis;
using System.Text.Json.Serialization;

namespace Pelmerel.API.REST.Models;

/// <summary>
///     Represents product screenshot information.
/// </summary>
[method: JsonConstructor]
public sealed record ProductScreenshot
{
    /// <summary>
    ///     Image URL.
    /// </summary>
    public Uri? Image { get; init; }

    /// <summary>
    ///     Thumbnail URL.
    /// </summary>
    public Uri? Thumbnail { get; init; }
}
