/*
 * Registers the page, layout and navigation view models in one chain. Grouped helpers for account,
 * authorized layout, campaign, home, navigation menu and shop come first. They are followed by
 * single registrations for the main layout, search results, ConnectUpdateViewModel, settings and
 * the three toolbox view models.
 */
using Pelmerel.Connect.Service.Application.Account;
using Pelmerel.Connect.Service.Application.ViewModels.AuthorizedLayout;
using Pelmerel.Connect.Service.Application.ViewModels.CampaignPage;
using Pelmerel.Connect.Service.Application.ViewModels.HomePage;
using Pelmerel.Connect.Service.Application.ViewModels.NavigationMenu;
using Pelmerel.Connect.Service.Application.ViewModels.SearchResult;
using Pelmerel.Connect.Service.Application.ViewModels.Settings;
using Pelmerel.Connect.Service.Application.ViewModels.ShopPage;
using Pelmerel.Connect.Service.Application.ViewModels.ToolboxPage;
using Pelmerel.Connect.Shared.ViewModels;
using Microsoft.Extensions.DependencyInjection;

namespace Pelmerel.Connect.Service.Application.ViewModels;

internal static class ServiceCollectionExtension
{
    /// <summary>
    /// The root AddViewModels calls this first, then continues the chain with the dialog
    /// registrations on the returned collection.
    /// </summary>
    public static IServiceCollection AddApplicationViewModels(this IServiceCollection services)
    {
        return services
            .AddAccountViewModels()
            .AddAuthorizedLayoutViewModel()
            .AddCampaignPageViewModel()
            .AddHomePageViewModel()
            .AddNavigationMenuViewModel()
            .AddShopPageViewModel()
            .AddViewModel<MainLayoutViewModel>()
            .AddViewModel<SearchResultViewModel>()
            .AddViewModel<LiveSearchResultViewModel>()
            .AddViewModel<ConnectUpdateViewModel>()
            .AddViewModel<SettingsViewModel>()
            .AddViewModel<ToolboxContentPageViewModel>()
            .AddViewModel<ToolboxLayoutViewModel>()
            .AddViewModel<ToolboxUnauthorizedPageViewModel>();
    }
}
