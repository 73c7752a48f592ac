/*
 * Refit client whose single call posts a user id as JSON and returns the recommended products.
 */
using Refit;

namespace Pelmerel.API.Recommendation;

public interface IRecommendationClient
{
    [Headers("X-API-Key: YOUR_API_KEY", "Content-Type: application/json")]
    [Post("/get-recommended-products")]
    Task<RecommendationResponse> GetRecommendedProducts( [Body] RecommendationRequestUserId userId, CancellationToken cancellationToken = default);
}
