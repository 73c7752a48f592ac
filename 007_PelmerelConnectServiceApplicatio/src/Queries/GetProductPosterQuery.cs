/*
 * A MediatR request for a product's poster URI. Either a shop or a library item id can build it,
 * and only the id's string value is kept.
 */
using Pelmerel.Connect.Service.Application.Libraries.Items;
using Pelmerel.Connect.Service.Application.Pages.Shop.Item;

using MediatR;

using System;

namespace Pelmerel.Connect.Service.Application.Queries;

public sealed record GetProductPosterQuery : IRequest<Uri>
{
	public GetProductPosterQuery(ShopItemId id) => Id = id.Value;
	public GetProductPosterQuery(LibraryItemId id) => Id = id.Value;

	public string Id { get; }
}
