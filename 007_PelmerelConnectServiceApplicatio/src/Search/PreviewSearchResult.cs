/*
 * Compact result for quick search previews; IsOwned flags library items, and Publisher stays empty
 * when it is unknown.
 */
using Pelmerel.Connect.Service.Application.Pages.Shop.Item;

namespace Pelmerel.Connect.Service.Application.Search;

public sealed class PreviewSearchResult
{
    public required ShopItemId Id { get; init; }

    public required string Name { get; init; }

    public required string Icon { get; init; }

    public bool IsOwned { get; init; }

    public string Publisher { get; set; } = string.Empty;
}
