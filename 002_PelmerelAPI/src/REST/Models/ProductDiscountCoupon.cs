using System.Diagnostics.CodeAnalysis;
using System.Text.Json.Serialization;

namespace Pelmerel.API.REST.Models;

/// <summary>
///     Represents discount coupon data.
/// </summary>
[method: JsonConstructor]
public sealed record ProductDiscountCoupon
{
    /// <summary>
    ///     Coupon code.
    /// </summary>
    public string? Code { get; init; }

    /// <summary>
    ///     Coupon percentage.
    /// </summary>
    public double? Percent { get; init; }
}
