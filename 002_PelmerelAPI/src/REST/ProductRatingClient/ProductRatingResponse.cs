/*
 * Holds the product rating returned by the rating endpoint.
 */
using Refit;

namespace Pelmerel.API.REST.ProductRatingClient;

public sealed record ProductRatingResponse
{
    [AliasAs("rating")]
    public int Rating { get; set; }
}
