/*
 * Converts a product's GraphQL information fragments into the app's Information models. MapTo
 * dispatches on the fragment's runtime type to the media, text or similar-products mapper, and
 * each mapper copies the fragment name into Title.
 */
using Pelmerel.Connect.Service.Application.GraphQL;

using System;
using System.Collections.Generic;
using System.Linq;

namespace Pelmerel.Connect.Service.Application.Pages.Shop.Item;

internal static class InformationExtension
{
	public static Information MapTo(this IInformationFragment information)
	{
		// A fragment that matches none of the three types throws ArgumentOutOfRangeException.
		return information switch
		{
			IProductMediaFragment media => media.MapToMediaInformation(),
			IProductTextFragment text => text.MapToTextInformation(),
			ISimilarProductsFragment similar => similar.MapToSimilarProductsInformation(),
			_ => throw new ArgumentOutOfRangeException(nameof(information)),
		};
	}

	private static MediaInformation MapToMediaInformation(this IProductMediaFragment information)
	{
		return new MediaInformation
		{
			Title = information.Name,
			Items = information.Items.Select((item, index) => item.MapTo(index)).ToList(),
		};
	}

	private static MediaInformationItem MapTo(this IProductMediaItemFragment fragment, int index)
	{
		// new Uri throws on a malformed or relative string. Enum.Parse ignores case but throws for
		// a name that MediaInformationItemType does not define.
		return new MediaInformationItem
		{
			Index = index,
			Media = new Uri(fragment.Media),
			Thumbnail = new Uri(fragment.Thumbnail),
			Type = Enum.Parse<MediaInformationItemType>(fragment.Type, true),
		};
	}

	private static TextInformation MapToTextInformation(this IProductTextFragment information)
	{
		return new TextInformation
		{
			Title = information.Name,
			Text = information.Content,
		};
	}

	private static SimilarProductsInformation MapToSimilarProductsInformation(this ISimilarProductsFragment information)
	{
		return new SimilarProductsInformation
		{
			Title = information.Name,
			SimilarProducts = information.Products.ToSimilarProducts().ToList(),
		};
	}

	private static IEnumerable<SimilarProduct> ToSimilarProducts(
		this IEnumerable<IGetShopItem_GetProductById_Information_Products> products)
	{
		// A product without a poster gets an empty PosterUri instead of null.
		return products.Select(product => new SimilarProduct
		{
			Id = ShopItemId.Parse(product.Id),
			Name = product.Name,
			PosterUri = product.Poster?.Uri.ToString() ?? string.Empty,
		});
	}
}
