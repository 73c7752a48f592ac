/*
 * Sends a search to several providers at once, waits for all of them, and merges their results
 * into one sequence without duplicate IDs.
 */
namespace Pelmerel.Connect.Service.Application.Search;

internal sealed class AggregateSearchProvider : ISearchProvider
{
    private readonly List<ISearchProvider> _searchProviders;

    /// <summary>
    /// At least one provider is always present, and the order given here sets the order of the
    /// merged results.
    /// </summary>
    public AggregateSearchProvider(ISearchProvider first, params ISearchProvider[] tail) => _searchProviders = [first, .. tail];

    public async Task<IEnumerable<PreviewSearchResult>> PreviewSearch(string searchText, CancellationToken cancellationToken)
    {
        List<Task<IEnumerable<PreviewSearchResult>>> results = [];

        results.AddRange(_searchProviders.Select(searchProvider => searchProvider.PreviewSearch(searchText, cancellationToken)));

        await Task.WhenAll(results);

        // Reversing, taking distinct IDs, then reversing back keeps the last occurrence of each
        // ID. For example, [A:7, B:3] from the first provider plus [C:7] from the second gives
        // B:3, C:7.
        return results
            .SelectMany(result => result.Result)
            .Reverse()
            .DistinctBy(item => item.Id)
            .Reverse();
    }

    public async Task<IEnumerable<SearchResult>> Search(string searchText, CancellationToken cancellationToken)
    {
        List<Task<IEnumerable<SearchResult>>> results = [];

        results.AddRange(_searchProviders.Select(searchProvider => searchProvider.Search(searchText, cancellationToken)));

        await Task.WhenAll(results);

        return results
            .SelectMany(result => result.Result)
            .Reverse()
            .DistinctBy(item => item.Id)
            .Reverse();
    }
}
