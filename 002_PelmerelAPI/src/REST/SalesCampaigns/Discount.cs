/*
 * Pairs a required context string with an optional coupon, which is null when the JSON has none.
 */
using System.Text.Json.Serialization;

namespace Pelmerel.API.REST.SalesCampaigns;

public sealed record Discount
{
    [JsonPropertyName("context")]
    public required string Context { get; init; }

    [JsonPropertyName("coupon")]
    public Coupon? Coupon { get; init; }
}
