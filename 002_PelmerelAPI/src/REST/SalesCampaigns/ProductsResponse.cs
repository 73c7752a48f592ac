/*
 * Wraps the product list read from the JSON data property.
 */
using System.Text.Json.Serialization;

namespace Pelmerel.API.REST.SalesCampaigns;

public sealed record ProductsResponse
{
    [JsonPropertyName("data")]
    public required List<Product> Products { get; init; }
}
