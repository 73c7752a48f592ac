using System.Diagnostics.CodeAnalysis;
using System.Text.Json.Serialization;

namespace Pelmerel.API.REST.Models;

/// <summary>
///     Represents product download information.
/// </summary>
[method: JsonConstructor]
public sealed record ProductDownload
{
    /// <summary>
    ///     Download file.
    /// </summary>
    public string? File { get; init; }

    /// <summary>
    ///     Download destination, if any.
    /// </summary>
    public ProductDownloadDestination? Destination { get; init; }
}
