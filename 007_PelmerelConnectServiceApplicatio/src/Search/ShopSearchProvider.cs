/*
 * Runs shop searches against the backend GraphQL gateway and maps the returned products into
 * search result models. PreviewSearch uses the live search query to build light previews with
 * name, icon and publisher. Search uses the full search query, lists recommendations before
 * matching products, and gives each result the sender so it can navigate when clicked. Both return
 * an empty sequence when an exception that IsIgnorable accepts occurs.
 */
using Pelmerel.Connect.Service.Application.Exceptions;
using Pelmerel.Connect.Service.Application.GraphQL;
using Pelmerel.Connect.Service.Application.GraphQL.Client;
using Pelmerel.Connect.Service.Application.Pages.Shop.Item;

using CommunityToolkit.Diagnostics;

using MediatR;

using Microsoft.AspNetCore.Components;

using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading;
using System.Threading.Tasks;

namespace Pelmerel.Connect.Service.Application.Search;

internal sealed class ShopSearchProvider : ISearchProvider
{
	private readonly IGatewayClient _gatewayClient;

	private readonly ISender _sender;

	public ShopSearchProvider(IGatewayClient gatewayClient, ISender sender)
	{
		_gatewayClient = gatewayClient;
		_sender = sender;
	}

	public async Task<IEnumerable<PreviewSearchResult>> PreviewSearch(string searchText,
		CancellationToken cancellationToken)
	{
		try
		{
			var response = await _gatewayClient.LiveSearch.ExecuteAsync(searchText, cancellationToken);

			response.ThrowIfHasErrors();

			Guard.IsNotNull(response.Data, nameof(response.Data));

			// Select is deferred, so the mapping and ShopItemId.Parse run only when the caller
			// enumerates the result. A missing icon becomes an empty string, and a product with no
			// publisher gets an empty Publisher.
			return response.Data.Search.Products.Select(product => new PreviewSearchResult
			{
				Id = ShopItemId.Parse(product.Id),
				Name = product.Name,
				Icon = product.Icon?.Uri.ToString() ?? string.Empty,
				Publisher = product.Publisher.FirstOrDefault()?.Name ?? string.Empty,
			});
		}
		catch (Exception exception) when (exception.IsIgnorable())
		{
			exception.Ignore();
		}

		// Reached only after an ignorable exception was swallowed, so the caller sees no results.
		return [];
	}

	public async Task<IEnumerable<SearchResult>> Search(string searchText, CancellationToken cancellationToken)
	{
		try
		{
			var response = await _gatewayClient.Search.ExecuteAsync(searchText, cancellationToken);

			response.ThrowIfHasErrors();

			Guard.IsNotNull(response.Data, nameof(response.Data));

			IEnumerable<SearchResult>
				productResults = response.Data.Search.Products.Select(product => new ShopSearchResult(_sender)
				{
					Id = ShopItemId.Parse(product.Id),
					Name = product.Name,
					Poster = product.Poster?.Uri.ToString() ?? string.Empty,
					ShopInfo = new MarkupString(product.ShopAppearance),
				});

			// Recommendations come first and product matches follow. For example, two
			// recommendations and three products give five results in that order.
			return response.Data.Search.Recommendations
				.Select(product => new RecommendationSearchResult(_sender)
				{
					Id = ShopItemId.Parse(product.Id),
					Name = product.Name,
					Poster = product.Poster?.Uri.ToString() ?? string.Empty,
					ShopInfo = new MarkupString(product.ShopAppearance),
				})
				.Concat(productResults);
		}
		catch (Exception exception) when (exception.IsIgnorable())
		{
			exception.Ignore();
		}

		return [];
	}
}
