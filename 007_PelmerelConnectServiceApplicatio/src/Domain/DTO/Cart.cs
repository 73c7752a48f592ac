/*
 * Cart snapshot: totals and discount are ready-formatted strings, and each position wraps a
 * Product.
 */
namespace Pelmerel.Connect.Service.Application.Domain.DTO;

public sealed record Cart
{
    /// <summary>
    /// Shared placeholder with blank totals, zero quantity and no positions; init-only, so reusing
    /// it cannot alter it.
    /// </summary>
    public static readonly Cart Empty = new()
    {
        TotalDiscounted = string.Empty,
        Total = string.Empty,
        TotalQuantity = 0,
        Positions = []
    };

    public Uri? CheckoutUrl { get; init; }
    public string? Discount { get; init; }
    public required string TotalDiscounted { get; init; }
    public required string Total { get; init; }
    public required int TotalQuantity { get; init; }
    public required IEnumerable<CartPosition> Positions { get; init; }
}
