/*
 * Searches the locally owned library and wraps the matches as search results, so the aggregate can
 * treat it like any other provider. Both methods order the matches by added date and return an
 * already completed task. Preview results are marked as owned and carry the publisher's name,
 * while full results keep a reference to the library item itself.
 */
using Pelmerel.Connect.Service.Application.Libraries;
using Pelmerel.Connect.Service.Application.Libraries.Items;
using Pelmerel.Connect.Service.Application.Libraries.Items.Features;
using Pelmerel.Connect.Service.Application.Pages.Shop.Item;

namespace Pelmerel.Connect.Service.Application.Search;

internal sealed class LibrarySearchProvider : ISearchProvider
{
    private readonly ILibraryManager _libraryManager;

    public LibrarySearchProvider(ILibraryManager libraryManager) => _libraryManager = libraryManager;

    public Task<IEnumerable<PreviewSearchResult>> PreviewSearch(string searchText, CancellationToken cancellationToken)
    {
        var results = _libraryManager.Items
            .Search(searchText)
            .OrderByAddedDate()
            .Select(item => new PreviewSearchResult
            {
                Id = ShopItemId.Parse(item.Id.Value),
                Name = item.Name,
                IsOwned = true,
                Icon = item.Images.Icon?.Uri.ToString() ?? string.Empty,
                Publisher = item.GetPublisherName()
            });

        return Task.FromResult(results);
    }

    public Task<IEnumerable<SearchResult>> Search(string searchText, CancellationToken cancellationToken)
    {
        var results = _libraryManager.Items
            .Search(searchText)
            .OrderByAddedDate()
            .Select(LibrarySearchResult (item) => new()
            {
                Item = item,
                Id = ShopItemId.Parse(item.Id.Value),
                Name = item.Name,
                Poster = item.Images.Icon?.Uri.ToString() ?? string.Empty,
            })
            .Cast<SearchResult>();

        return Task.FromResult(results);
    }
}

/// <summary>
/// Returns the name of the first company of type Publisher. Items without the company feature, or
/// without a publisher, give an empty string.
/// </summary>
file static class LibraryItemPublisherExtension
{
    public static string GetPublisherName(this LibraryItem item)
    {
        if (item is not ILibraryItemCompanyFeature companyFeature)
        {
            return string.Empty;
        }

        var publisher = companyFeature.Companies
            .OfType<Publisher>()
            .FirstOrDefault();

        return publisher?.Name ?? string.Empty;
    }
}
