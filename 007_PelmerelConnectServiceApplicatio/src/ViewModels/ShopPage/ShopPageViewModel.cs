/*
 * Holds the shop catalogue state: the tag and operating-system filter lists, the sort order and
 * the loaded items. InitializeCommand fetches the filter lists. UpdateCommand copies a parsed
 * ShopPageQuery onto those lists and reloads the items from the gateway. User edits flow the other
 * way, because Update only writes the current filters into the page address. UpdateCommand can
 * only check filters that already exist, so the filter lists must be loaded before a query is
 * applied. Both commands either record or ignore failures and never rethrow them.
 */
using System.Linq;
using CommunityToolkit.Diagnostics;
using Microsoft.AspNetCore.Components;
using Microsoft.Extensions.Localization;
using StrawberryShake;
using Pelmerel.Connect.Service.Application.GraphQL;
using Pelmerel.Connect.Service.Application.GraphQL.Client;
using Pelmerel.Connect.Service.Application.Exceptions;
using Pelmerel.Connect.Service.Application.Features;
using Pelmerel.Connect.Service.Application.GraphQL.Fragments.AcquireOptions;
using Pelmerel.Connect.Service.Application.Pages.Shop.Item;
using Pelmerel.Connect.Shared;
using Pelmerel.Connect.Shared.ExceptionHandling;
using Pelmerel.Connect.Shared.UI.ViewModels;
using Pelmerel.Connect.Shared.ViewModels;

namespace Pelmerel.Connect.Service.Application.ViewModels.ShopPage;

public sealed class ShopPageViewModel : BlazorViewModel, IDisposable
{
    private readonly IGatewayClient _gatewayClient;
    private readonly IExceptionRecorder _exceptionRecorder;
    private readonly NavigationManager _navigationManager;

    public IStringLocalizer Localizer { get; }

    public ShopPageViewModel(IGatewayClient gatewayClient, IExceptionRecorder exceptionRecorder,
        NavigationManager navigationManager, IStringLocalizer<App> localizer)
    {
        _gatewayClient = gatewayClient;
        _exceptionRecorder = exceptionRecorder;
        _navigationManager = navigationManager;
        Localizer = localizer;
        UpdateCommand = _viewModelCommandManager.CreateCommand<ShopPageQuery>(Update);
        InitializeCommand = _viewModelCommandManager.CreateCommand(InternalLoad);
    }
    
    /// <summary>
    /// This initializer runs before the constructor body, so the manager already exists when the
    /// constructor creates both commands; Dispose releases it.
    /// </summary>
    private readonly ViewModelCommandManager _viewModelCommandManager = new();

    public IViewModelCommand InitializeCommand { get; }

    public SortType Sort { get; set; }

    /// <summary>
    /// This only changes the page address; it neither reloads Items nor runs UpdateCommand.
    /// </summary>
    public void Update() => UpdateUriQueryParameters();

    /// <summary>
    /// Unchecks every tag and then writes the address, so the tags parameter is dropped while the
    /// sort and system choices stay.
    /// </summary>
    public void ClearTags()
    {
        foreach (var tag in Tags)
        {
            tag.Checked = false;
        }

        Update();
    }

    /// <summary>
    /// Works like ClearTags but for operating systems, so the oss parameter is dropped while the
    /// sort and tag choices stay.
    /// </summary>
    public void ClearOs()
    {
        foreach (var os in OperatingSystems)
        {
            os.Checked = false;
        }

        Update();
    }

    /// <summary>
    /// A null value removes its parameter from the address, so the default sort and empty
    /// selections write nothing. For example, Sort = RatingDescending with tags a and b checked and
    /// no systems gives sorting=RatingDescending and tags=a,b. Because replace is false, every
    /// change adds a history entry.
    /// </summary>
    private void UpdateUriQueryParameters()
    {
        var dictionary = new Dictionary<string, object?>
        {
            { "sorting", Sort != default ? Sort.ToString() : null },
            {
                "tags", SelectedTags.Count is not 0 ? string.Join(',', SelectedTags.Select(tag => tag.Id)) : null
            },
            {
                "oss", SelectedOperatingSystems.Count is not 0
                    ? string.Join(',', SelectedOperatingSystems.Select(os => os.Id))
                    : null
            }
        };

        var uri = _navigationManager.GetUriWithQueryParameters(dictionary);
        _navigationManager.NavigateTo(uri, replace: false, forceLoad: false);
    }

    /// <summary>
    /// Each read builds a new list of the tags whose Checked is true.
    /// </summary>
    public IReadOnlyCollection<TagModel> SelectedTags
        => Tags.Where(tag => tag.Checked).ToList();

    public IReadOnlyCollection<OperatingSystemModel> SelectedOperatingSystems
        => OperatingSystems.Where(os => os.Checked).ToList();

    public IReadOnlyCollection<TagModel> Tags { get; private set; } = Array.Empty<TagModel>();
    public IReadOnlyCollection<OperatingSystemModel> OperatingSystems { get; private set; } =
        Array.Empty<OperatingSystemModel>();

    public IReadOnlyCollection<ShopItemModel> Items { get; private set; } = Array.Empty<ShopItemModel>();

    /// <summary>
    /// Loads only the filter lists; the items are loaded by Update. CancellationToken.None means
    /// this load cannot be cancelled once it starts.
    /// </summary>
    private async Task InternalLoad()
    {
        try
        {
            await LoadTags(CancellationToken.None)
                .BackendAwait();
        }
        catch (Exception exception) when (exception.IsIgnorable())
        {
            exception.Ignore();
        }
        catch (Exception exception)
        {
            _exceptionRecorder.Add(exception);
        }
    }

    public IViewModelCommand<ShopPageQuery> UpdateCommand { get; }

    /// <summary>
    /// Sets every filter's Checked from the query. Ids missing from the query become unchecked, and
    /// query ids with no matching filter are dropped. If Tags is still empty, nothing gets checked
    /// and the items load unfiltered.
    /// </summary>
    private async Task Update(ShopPageQuery query, CancellationToken cancellationToken)
    {
        try
        {
            Sort = query.Sorting;

            foreach (var tag in Tags)
            {
                tag.Checked = query.Tags.Contains(tag.Id);
            }

            foreach (var operatingSystem in OperatingSystems)
            {
                operatingSystem.Checked = query.OperatingSystems.Contains(operatingSystem.Id);
            }

            await LoadShopItems(cancellationToken);
        }
        catch (Exception exception) when (exception.IsIgnorable())
        {
            exception.Ignore();
        }
        catch (Exception exception)
        {
            _exceptionRecorder.Add(exception);
        }
    }

    private async Task LoadShopItems(CancellationToken cancellationToken)
    {
        // Tag ids and system ids go to the gateway as one combined list, since GetShop takes no
        // separate operating-system argument.
        var tags = SelectedTags
            .Select(tag => tag.Id)
            .Concat(SelectedOperatingSystems.Select(os => os.Id))
            .ToList();

        // Sort is split into a field and a direction, and both alphabetical values sort by Name
        // and differ only in direction. For example, RatingAscending gives Rating with Asc. Any
        // other value, including the default, falls back to ReleaseDate with Desc.
        var sortBy = Sort switch
        {
            SortType.ReleaseDateDescending => ProductSortBy.ReleaseDate,
            SortType.AlphabeticalAscending => ProductSortBy.Name,
            SortType.AlphabeticalDescending => ProductSortBy.Name,
            SortType.RatingAscending => ProductSortBy.Rating,
            SortType.RatingDescending => ProductSortBy.Rating,
            _ => ProductSortBy.ReleaseDate
        };

        var sortDirection = Sort switch
        {
            SortType.ReleaseDateDescending => ProductSortDirection.Desc,
            SortType.AlphabeticalAscending => ProductSortDirection.Asc,
            SortType.AlphabeticalDescending => ProductSortDirection.Desc,
            SortType.RatingAscending => ProductSortDirection.Asc,
            SortType.RatingDescending => ProductSortDirection.Desc,
            _ => ProductSortDirection.Desc
        };

        var response =
            await _gatewayClient.GetShop.ExecuteAsync(tags, sortBy, sortDirection, cancellationToken);

        // A cancelled request returns early and leaves the previous Items in place.
        if (cancellationToken.IsCancellationRequested)
        {
            return;
        }

        // Throws when the response has errors (an unreachable gateway as OfflineException) or no
        // product data; the catch in Update then records or ignores the error.
        response.ThrowIfHasErrors();
        Guard.IsNotNull(response.Data?.GetProducts);

        Items = response.Data.GetProducts.MapToShopItemModel().ToList();
    }

    private async Task LoadTags(CancellationToken cancellationToken)
    {
        var response = await _gatewayClient.GetTags.ExecuteAsync(cancellationToken);

        if (cancellationToken.IsCancellationRequested)
        {
            return;
        }

        response.ThrowIfHasErrors();
        Guard.IsNotNull(response.Data?.GetTagCategories);

        // Only the categories with id tags and id system are used, and SelectMany merges several
        // categories that share an id. New models start unchecked, so a reload clears any existing
        // selection.
        Tags = response.Data.GetTagCategories
            .Where(tag => tag.Id == "tags")
            .SelectMany(tag => tag.Tags)
            .Select(tag => new TagModel(tag.Name, tag.Id))
            .ToList();

        OperatingSystems = response.Data.GetTagCategories
            .Where(tag => tag.Id == "system")
            .SelectMany(tag => tag.Tags)
            .Select(tag => new OperatingSystemModel(tag.Name, tag.Id))
            .ToList();
    }

    public void Dispose() => _viewModelCommandManager.Dispose();
}

/// <summary>
/// Turns gateway products into shop items and skips null entries. Every price field is derived from
/// the same acquire options, filtered to IAcquireOptionFragment. A product without a poster gets an
/// empty image string. Nothing is enumerated until ToList runs in LoadShopItems.
/// </summary>
file static class Mapper
{
    public static IEnumerable<ShopItemModel> MapToShopItemModel(this IEnumerable<IGetShop_GetProducts> products)
        => products.Where(product => product != null)
            .Select(product => new ShopItemModel
            {
                Id = ShopItemId.Parse(product.Id),
                Name = product.Name,
                PosterImage = product.Poster?.Uri.ToString() ?? string.Empty,
                Price = product.AcquireOptions.OfType<IAcquireOptionFragment>().GetPrice(),
                OriginalPrice = product.AcquireOptions.OfType<IAcquireOptionFragment>().GetOriginalPrice(),
                DiscountInPercent = product.AcquireOptions.OfType<IAcquireOptionFragment>().GetDiscount(),
                DiscountType = product.AcquireOptions.OfType<IAcquireOptionFragment>().GetDiscountType(),
            });
}
