/*
 * Links a sale entry to a product by its idstring, with an optional product-level coupon.
 */
using System.Text.Json.Serialization;

namespace Pelmerel.API.REST.SalesCampaigns;

public sealed record SalesProduct
{

    [JsonPropertyName("idstring")]
    public required string InternalId { get; init; }

    [JsonPropertyName("coupon")]
    public Coupon? Coupon { get; init; }
}
