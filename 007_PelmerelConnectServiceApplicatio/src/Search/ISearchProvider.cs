/*
 * Runs a text search in two forms: a quick preview list and the full result list, both
 * cancellable.
 */
namespace Pelmerel.Connect.Service.Application.Search;

public interface ISearchProvider
{
    Task<IEnumerable<PreviewSearchResult>> PreviewSearch(
        string searchText,
        CancellationToken cancellationToken);
    
    Task<IEnumerable<SearchResult>> Search(
        string searchText,
        CancellationToken cancellationToken);
}
