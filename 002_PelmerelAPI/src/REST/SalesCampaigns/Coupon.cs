/*
 * Holds a coupon code and its percentage, both required when the JSON is read.
 */
using System.Text.Json.Serialization;

namespace Pelmerel.API.REST.SalesCampaigns;

public sealed record Coupon
{
    [JsonPropertyName("code")]
    public required string Code { get; init; }

    [JsonPropertyName("percent")]
    public required double Percent { get; init; }
}
