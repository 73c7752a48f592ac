/*
 * Loads the home screen from the gateway and turns it into an ordered list of item models for the
 * page. InitializeCommand is created in the constructor and runs InternalLoad. InternalLoad
 * appends the user greeting, then a tour reminder, then one model per server item in server order,
 * choosing the mapping by each item's generated GraphQL type. Product carousels and slides are
 * mapped here, while the other kinds go through MapTo extensions, two of which also receive the
 * service provider. Any exception ends the load, keeps the items already added, and is either
 * ignored or recorded, never thrown.
 */
using Pelmerel.Connect.Service.Application.Exceptions;
using Pelmerel.Connect.Service.Application.GraphQL;
using Pelmerel.Connect.Service.Application.GraphQL.Client;
using Pelmerel.Connect.Service.Application.GraphQL.Fragments.AcquireOptions;
using Pelmerel.Connect.Service.Application.Pages.Shop.Item;
using Pelmerel.Connect.Service.Application.ViewModels.HomePage.Models;
using Pelmerel.Connect.Shared.ExceptionHandling;
using Pelmerel.Connect.Shared.UI.ViewModels;
using Pelmerel.Connect.Shared.ViewModels;
using CommunityToolkit.Diagnostics;

namespace Pelmerel.Connect.Service.Application.ViewModels.HomePage;

public sealed class HomePageViewModel : BlazorViewModel, IDisposable
{
    private readonly IServiceProvider _serviceProvider;
    private readonly IGatewayClient _gatewayClient;
    private readonly IExceptionRecorder _exceptionRecorder;
    /// <summary>
    /// Items exposes this list directly; it is only appended to, so its order is the order in which
    /// InternalLoad adds entries.
    /// </summary>
    private readonly List<HomePageItemModel> _items = [];
    /// <summary>
    /// Creates InitializeCommand and is disposed in Dispose.
    /// </summary>
    private readonly ViewModelCommandManager _viewModelCommandManager = new();

    public HomePageViewModel(IGatewayClient gatewayClient, IExceptionRecorder exceptionRecorder, IServiceProvider serviceProvider)
    {
        _gatewayClient = gatewayClient;
        _exceptionRecorder = exceptionRecorder;
        _serviceProvider = serviceProvider;

        // InternalLoad is private and only this command calls it, so Items stays empty until the
        // page executes the command.
        InitializeCommand = _viewModelCommandManager.CreateCommand(InternalLoad);
    }

    public IViewModelCommand InitializeCommand { get; }

    public IEnumerable<HomePageItemModel> Items => _items;

    private async Task InternalLoad()
    {
        try
        {
            var homeScreenResult = await _gatewayClient.GetHomeScreen.ExecuteAsync();

            // Errors reported in the result are raised here, so they reach the catch blocks below
            // and nothing is mapped from the response.
            homeScreenResult.ThrowIfHasErrors();

            var data = homeScreenResult.Data;

            // Guard throws for a missing payload or user; the exception is then recorded and no
            // item at all is added.
            Guard.IsNotNull(data);
            Guard.IsNotNull(data.User);

            PopulateUser(data.User);

            // Always second, right after the greeting and before any server item.
            _items.Add(new HomePageTourRemembranceModel());

            // Each item matches at most one branch; a type none of the checks knows is skipped and
            // adds no model.
            foreach (var item in data.Home.Items)
            {
                if (item is IGetHomeScreen_Home_Items_HomeProductCarouselItem homeProductCarouselItem)
                {
                    PopulateHomeProductCarouselModels(homeProductCarouselItem);

                    continue;
                }

                if (item is IGetHomeScreen_Home_Items_HomeProductSlideItem homeProductSlideItem)
                {
                    PopulateProductsSlideItemModel(homeProductSlideItem);

                    continue;
                }

                if (item is IGetHomeScreen_Home_Items_ContentItemCarousel contentItemCarousel)
                {
                    _items.Add(contentItemCarousel.MapTo());

                    continue;
                }

                if (item is IGetHomeScreen_Home_Items_CampaignSlide campaignSlide)
                {
                    _items.Add(campaignSlide.MapTo());

                    continue;
                }

                if (item is IGetHomeScreen_Home_Items_HomeProductUpgradeSlide homeProductUpgradeSlide)
                {
                    _items.Add(homeProductUpgradeSlide.MapTo(_serviceProvider));

                    continue;
                }

                if (item is IGetHomeScreen_Home_Items_HomeSubscriptionCarouselItem homeSubscriptionCarouselItem)
                {
                    _items.Add(homeSubscriptionCarouselItem.MapTo());
                    continue;
                }

                if (item is IGetHomeScreen_Home_Items_HomePageMobileBanner homePageMobileBanner)
                {
                    _items.Add(homePageMobileBanner.MapTo());

                    continue;
                }

                if (item is IGetHomeScreen_Home_Items_HomeTrialCarouselItem homeTrialCarouselItem)
                {
                    _items.Add(homeTrialCarouselItem.MapTo(_serviceProvider));
                }
            }
        }
        catch (Exception exception) when (exception.IsIgnorable())
        {
            // Exceptions matched by the filter are dropped here before the general handler, so
            // they are never recorded.
            exception.Ignore();
        }
        catch (Exception exception)
        {
            // Every other failure is recorded instead of thrown; items added before the failure
            // stay in the list.
            _exceptionRecorder.Add(exception);
        }
    }

    private void PopulateUser(IGetHomeScreen_User user)
    {
        _items.Add(new HomePageUserItemModel
        {
            Name = user.Firstname
        });
    }

    /// <summary>
    /// ShowVersionOnly is true only for the slug update in any letter case, so "Update" gives true
    /// and "updates" gives false. Price, original price, discount and discount type all come from
    /// the product's acquire options filtered to IAcquireOptionFragment. A missing poster becomes
    /// an empty string. ToList builds the products now, so a failing ShopItemId.Parse throws inside
    /// the load's try block.
    /// </summary>
    private void PopulateHomeProductCarouselModels(IGetHomeScreen_Home_Items_HomeProductCarouselItem homeProductCarouselItem)
    {
        _items.Add(new HomePageProductsCarouselItemModel
        {
            Title = homeProductCarouselItem.Title,
            Source = homeProductCarouselItem.Slug,
            ShowVersionOnly = homeProductCarouselItem.Slug.Equals("update", StringComparison.InvariantCultureIgnoreCase),
            Products = homeProductCarouselItem.Products.Select(product => new HomePageProductCarouselModel(ShopItemId.Parse(product.Id), product.Name)
            {
                PosterImage = product.Poster?.Uri.ToString() ?? string.Empty,
                OriginalPrice = product.AcquireOptions.OfType<IAcquireOptionFragment>().GetOriginalPrice(),
                Price = product.AcquireOptions.OfType<IAcquireOptionFragment>().GetPrice(),
                DiscountInPercent = product.AcquireOptions.OfType<IAcquireOptionFragment>().GetDiscount(),
                DiscountType = product.AcquireOptions.OfType<IAcquireOptionFragment>().GetDiscountType(),
                Version = product.Version
            }).ToList()
        });
    }

    /// <summary>
    /// Works like the carousel mapping but adds hero and clear-art images, each empty when absent,
    /// and ownership. Price takes the original price, Discount takes the current price and
    /// Percentage takes the discount. ToList builds the products during the load.
    /// </summary>
    private void PopulateProductsSlideItemModel(IGetHomeScreen_Home_Items_HomeProductSlideItem homeProductSlideItem)
    {
        _items.Add(new HomePageProductsSlideItemModel
        {
            Title = homeProductSlideItem.Title,
            Source = homeProductSlideItem.Slug,
            Products = homeProductSlideItem.Products.Select(product => new HomePageProductSlideModel(ShopItemId.Parse(product.Id), product.Name)
            {
                PosterImage = product.Poster?.Uri.ToString() ?? string.Empty,
                BackgroundImage = product.HeroBackground?.Uri.ToString() ?? string.Empty,
                TitleImage = product.ClearArtBackground?.Uri.ToString() ?? string.Empty,
                Price = product.AcquireOptions.OfType<IAcquireOptionFragment>().GetOriginalPrice(),
                Discount = product.AcquireOptions.OfType<IAcquireOptionFragment>().GetPrice(),
                Percentage = product.AcquireOptions.OfType<IAcquireOptionFragment>().GetDiscount(),
                IsOwned = product.IsOwned
            }).ToList()
        });
    }

    /// <summary>
    /// Releases the command manager that created InitializeCommand.
    /// </summary>
    public void Dispose()
    {
        _viewModelCommandManager.Dispose();
    }
}
