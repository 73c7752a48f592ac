using System.Diagnostics.CodeAnalysis;
using System.Text.Json.Serialization;

namespace Pelmerel.API.REST.Models;

/// <summary>
///     Represents a product discount.
/// </summary>
[method: JsonConstructor]
public sealed record ProductDiscount
{
    /// <summary>
    ///     Discount context.
    /// </summary>
    public string? Context { get; init; }

    /// <summary>
    ///     Discount coupon information.
    /// </summary>
    public ProductDiscountCoupon? Coupon { get; init; }
}
