/*
 * Parameters for rating a product; AliasAs sets the field names Refit uses, and context and locale
 * are optional.
 */
using Refit;

namespace Pelmerel.API.REST.ProductRatingClient;

public sealed record RateProductParameters
{
    [AliasAs("product")]
    public required string ProductId { get; init; }

    [AliasAs("rating")]
    public required int Rating { get; init; }

    [AliasAs("context")]
    public string? Context { get; init; }

    [AliasAs("locale")]
    public string? Locale { get; init; }
}
