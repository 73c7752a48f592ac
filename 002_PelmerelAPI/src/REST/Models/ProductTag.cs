using System.Diagnostics.CodeAnalysis;

namespace Pelmerel.API.REST.Models;

/// <summary>
///     Represents a product tag.
/// </summary>
public sealed class ProductTag
{
    /// <summary>
    ///     Tag ID.
    /// </summary>
    public int Id { get; set; }

    /// <summary>
    ///     Tag localization.
    /// </summary>
    public string? Localized { get; set; }
}
