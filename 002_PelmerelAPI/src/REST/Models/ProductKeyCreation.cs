using System.Diagnostics.CodeAnalysis;

namespace Pelmerel.API.REST.Models;

/// <summary>
///     Represents product key creation information.
/// </summary>
public sealed class ProductKeyCreation
{
    /// <summary>
    ///     Product ID.
    /// </summary>
    public required int Id { get; init; }

    /// <summary>
    ///     Company name.
    /// </summary>
    public required string Company { get; init; }

    /// <summary>
    ///     Publisher information.
    /// </summary>
    public Publisher? Publisher { get; init; }
}
