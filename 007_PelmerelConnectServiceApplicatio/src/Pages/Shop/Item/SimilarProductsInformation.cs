/*
 * A section that lists similar products. Each product is reduced to its shop id, its name and a
 * poster URI string, which is empty when there is no poster.
 */
using System.Collections.Generic;

namespace Pelmerel.Connect.Service.Application.Pages.Shop.Item;

public sealed class SimilarProductsInformation : Information
{
	public required IReadOnlyCollection<SimilarProduct> SimilarProducts { get; init; }
}

public sealed class SimilarProduct
{
	public required ShopItemId Id { get; init; }
	public required string Name { get; init; }
	public required string PosterUri { get; init; }
}
