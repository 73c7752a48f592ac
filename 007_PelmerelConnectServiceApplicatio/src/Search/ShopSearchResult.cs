/*
 * A shop search hit that carries shop markup and, when clicked, sends a MediatR command that opens
 * the matching shop item page.
 */
using Pelmerel.Connect.Service.Application.Features.Navigation.NavigateToShopItemPage;
using Pelmerel.Connect.Service.Application.Pages.Shop.Item;

using MediatR;

using Microsoft.AspNetCore.Components;

using System.Threading.Tasks;

namespace Pelmerel.Connect.Service.Application.Search;

public sealed record ShopSearchResult : SearchResult
{
	private readonly ISender _sender;

	public ShopSearchResult(ISender sender)
	{
		_sender = sender;
	}

	public required MarkupString ShopInfo { get; init; }

	/// <summary>
	/// Re-parses Id.Value, which trims it, into a ShopItemId for the navigation command.
	/// </summary>
	public Task OnClick() => _sender.Send(new NavigateToShopItemPageCommand(ShopItemId.Parse(Id.Value)));
}
