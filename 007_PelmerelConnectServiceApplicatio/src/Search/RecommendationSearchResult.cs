/*
 * A search result carrying shop markup that, when clicked, sends a MediatR command to open the
 * shop page for its item.
 */
using Pelmerel.Connect.Service.Application.Features.Navigation.NavigateToShopItemPage;
using Pelmerel.Connect.Service.Application.Pages.Shop.Item;
using MediatR;
using Microsoft.AspNetCore.Components;

namespace Pelmerel.Connect.Service.Application.Search;

public sealed record RecommendationSearchResult: SearchResult
{
    private readonly ISender _sender;

    public RecommendationSearchResult(ISender sender) => _sender = sender;

    public required MarkupString ShopInfo { get; init; }

    public Task OnClick()
    {
        // Builds a new ShopItemId from the value of Id for the navigation command.
        var command = new NavigateToShopItemPageCommand(ShopItemId.Parse(Id.Value));

        return _sender.Send(command);
    }
}
