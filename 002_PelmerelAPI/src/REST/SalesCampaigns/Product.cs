/*
 * Holds a product's idstring and its discounts; deserialization fails if either property is
 * missing.
 */
using System.Text.Json.Serialization;

namespace Pelmerel.API.REST.SalesCampaigns;

public sealed record Product
{
    [JsonPropertyName("idstring")]
    public required string InternalId { get; init; }

    [JsonPropertyName("discounts")]
    public required List<Discount> Discounts { get; init; }
}
