namespace Pelmerel.API.REST.Models;

/// <summary>
///     Represents product price data.
/// </summary>
public sealed class ProductPrice
{
    /// <summary>
    ///     Price.
    /// </summary>
    public double? Price { get; init; }

    /// <summary>
    ///     Price context.
    /// </summary>
    public string? Context { get; init; }

    /// <summary>
    ///     Currency.
    /// </summary>
    public string? Currency { get; init; }
}
