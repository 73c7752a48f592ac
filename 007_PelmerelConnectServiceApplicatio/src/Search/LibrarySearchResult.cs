/*
 * A full search result that keeps the owned library item it came from.
 */
using Pelmerel.Connect.Service.Application.Libraries.Items;

namespace Pelmerel.Connect.Service.Application.Search;

public sealed record LibrarySearchResult: SearchResult
{
    public required LibraryItem Item { get; init; }
}
