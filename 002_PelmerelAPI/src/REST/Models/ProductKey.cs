namespace Pelmerel.API.REST.Models;

/// <summary>
///     Represents product key information.
/// </summary>
public sealed class ProductKey
{
    /// <summary>
    ///     Product key ID as a string.
    /// </summary>
    public required string IdString { get; init; }

    /// <summary>
    ///     A collection of assigned keys.
    /// </summary>
    public required IReadOnlyCollection<string> Keys { get; init; }
}
