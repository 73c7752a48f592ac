/*
 * Product list inside a recommendation result. Each entry carries only the product_id string, and
 * the list starts empty, so a reply that omits products still yields an empty collection.
 */
namespace Pelmerel.API.Recommendation;

using System.Text.Json.Serialization;

public record RecommendationResponseProduct
{
  [JsonPropertyName( "product_id" )]
  public string ProductInternalId { get; init; } = string.Empty;
}

public record RecommendationResponseProducts
{
  [JsonPropertyName( "products" )]
  public IReadOnlyCollection<RecommendationResponseProduct> Products { get; init; } =
    Array.Empty<RecommendationResponseProduct>();
}
