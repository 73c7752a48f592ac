/*
 * Base for full search results; every result has an ID, a name and a poster string.
 */
using Pelmerel.Connect.Service.Application.Pages.Shop.Item;

namespace Pelmerel.Connect.Service.Application.Search;

public abstract record SearchResult
{
    public required ShopItemId Id { get; init; }

    public required string Name { get; init; }

    public required string Poster { get; init; }
}
