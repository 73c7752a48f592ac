/*
 * Builds the home page from the view model's item list. The first render runs the initialize
 * command, and skeleton placeholders show while that command is running. After that, each item is
 * mapped to a component. TryGetComponent matches an item's runtime type and returns the component
 * type plus the parameter dictionary that DynamicComponent passes on, and items of any other type
 * are skipped. ComponentData carries that pair.
 */
using Pelmerel.Connect.Service.Application.ViewModels.HomePage;
using Pelmerel.Connect.Service.Application.ViewModels.HomePage.Models;
using Pelmerel.Connect.Service.Pages.Authorized.Home.Components;
using Pelmerel.Connect.Service.Pages.Authorized.Home.Components.Campaign;
using Pelmerel.Connect.Shared.UI.ViewModels;
using Microsoft.AspNetCore.Authorization;
using Microsoft.AspNetCore.Components;
using Pelmerel.Connect.Service.Components;
using MudBlazor;

namespace Pelmerel.Connect.Service.Pages.Authorized.Home;

[Route("/home")]
[Authorize]
public sealed partial class HomePage : ViewModelComponent<HomePageViewModel>
{
    /// <summary>
    /// The view model comes in through the constructor and is handed to the base class; the markup
    /// reads it back as ViewModel.
    /// </summary>
    public HomePage(HomePageViewModel viewModel)
    : base(viewModel)
    {
    }

    /// <summary>
    /// Returning the command's task lets Blazor await initialization, while the markup polls the
    /// command's IsRunning flag to choose between skeletons and items.
    /// </summary>
    protected override Task OnInitializedAsync()
    {
        return ViewModel.InitializeCommand.Execute();
    }

    /// <summary>
    /// Each dictionary key must equal a parameter name on the target component, since
    /// DynamicComponent sets parameters by name and fails at render on a name the component lacks.
    /// </summary>
    private static bool TryGetComponent(
        HomePageItemModel item,
        out ComponentData componentData
    )
    {
        // The first matching branch wins, so if one model type derives from another, the more
        // derived type must be tested first.
        if (item is HomePageUserItemModel user)
        {
            componentData = new ComponentData(
                typeof(HomePageUserItem),
                new Dictionary<string, object>
                {
                    { "User", user },
                }
            );
        }
        else if (item is HomePageProductsSlideItemModel productSlide)
        {
            componentData = new ComponentData(
                typeof(HomePageProductsSlideItem),
                new Dictionary<string, object>
                {
                    { "ProductsSlide", productSlide },
                }
            );
        }
        else if (item is HomePageProductsCarouselItemModel productCarousel)
        {
            componentData = new ComponentData(
                typeof(HomePageProductsCarouselItem),
                new Dictionary<string, object>
                {
                    { "ProductsCarousel", productCarousel },
                }
            );
        }
        else if (item is ContentItemCarousel contentItemCarousel)
        {
            componentData = new ComponentData(
                typeof(HomePageContentItemCarousel),
                new Dictionary<string, object>
                {
                    { "ContentItem", contentItemCarousel },
                }
            );
        }
        else if (item is CampaignSlide campaignSlide)
        {
            componentData = new ComponentData(
                typeof(HomePageCampaignSlide),
                new Dictionary<string, object>
                {
                    { "CampaignSlide", campaignSlide },
                }
            );
        }
        else if (item is HomePageProductUpgradeSlideModel productUpgradeSlides)
        {
            componentData = new ComponentData(
                typeof(HomePagePersonalUpgradeItem),
                new Dictionary<string, object>
                {
                    { "ProductUpgradeSlides", productUpgradeSlides },
                }
            );
        }
        else if (item is HomePageSubscriptionCarouselItemModel subscriptionCarousel)
        {
            componentData = new ComponentData(
                typeof(HomePageSubscriptionCarousel),
                new Dictionary<string, object>
                {
                    { "SubscriptionProducts", subscriptionCarousel },
                }
            );
        }
        else if (item is HomePageMobileBannerModel)
        {
            // The banner and tour components get an empty parameter set, because nothing from the
            // model is passed to them.
            componentData = new ComponentData(
                typeof(HomePageMobileBanner),
                new Dictionary<string, object>()
            );
        }
        else if (item is HomePageTourRemembranceModel)
        {
            componentData = new ComponentData(
                typeof(HomePageTourRemembranceElement),
                new Dictionary<string, object>()
            );
        }
        else if (item is HomePageTrialVersionCarouselItemModel trialVersionCarousel)
        {
            componentData = new ComponentData(
                typeof(HomePageTrialVersionCarousel),
                new Dictionary<string, object>() { { "TrialProducts", trialVersionCarousel } }
            );
        }
        else
        {
            // Null with false marks an unsupported item, and the markup then renders nothing for
            // it instead of failing.
            componentData = null;

            return false;
        }

        return true;
    }
}

/// <summary>
/// Pairs a component type with the parameters DynamicComponent should set on it.
/// </summary>
internal sealed record ComponentData(
    Type Type,
    IDictionary<string, object> Parameters
);
