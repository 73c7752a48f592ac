/*
 * Refit client whose single call posts a product id as JSON and returns the similar products.
 */
using Refit;

namespace Pelmerel.API.SimilarProducts;

public interface ISimilarProductsClient
{
    [Headers("X-API-Key: YOUR_API_KEY", "Content-Type: application/json")]
    [Post("/get-similar-products")]
    Task<SimilarProductsResponse> GetSimilarProducts( [Body] SimilarProductsRequestProductId productId, CancellationToken cancellationToken = default);
}
