/*
 * Defines the JSON shapes of a similar-products request and its response. Each record's
 * parameterless constructor fills strings with empty text and collections with empty ones. When
 * System.Text.Json leaves a property out, the value stays empty instead of null, so callers can
 * walk Result.Products without null checks.
 */
using System.Diagnostics.CodeAnalysis;
using System.Text.Json.Serialization;

namespace Pelmerel.API.SimilarProducts;

public sealed record SimilarProductsRequestProductId
{
    public SimilarProductsRequestProductId()
    {
        ProductId = string.Empty;
    }

    [JsonPropertyName("product_id")]
    public string ProductId { get; init; }
}

public sealed record SimilarProductsResponse
{
    public SimilarProductsResponse()
    {
        Result = new();
    }

    [JsonPropertyName("succeeded")]
    public bool Succeeded { get; init; }

    [JsonPropertyName("result")]
    public SimilarProductsResponseProducts Result { get; init; }
}

public sealed record SimilarProductsResponseProducts
{
    public SimilarProductsResponseProducts()
    {
        Products = [];
    }

    [JsonPropertyName("products")]
    public IReadOnlyCollection<SimilarProductsResponseProduct> Products { get; init; }
}

public sealed record SimilarProductsResponseProduct
{
    public SimilarProductsResponseProduct()
    {
        ProductInternalId = string.Empty;
    }

    /// <summary>
    /// Reads the same product_id field as the request, but stores it as ProductInternalId.
    /// </summary>
    [JsonPropertyName("product_id")]
    public string ProductInternalId { get; init; }
}
