/*
 * Wires the navigation feature into dependency injection. It optionally registers a
 * NavigationManager factory, then chains the first-flight feature and each navigate-to-page
 * pipeline registration; each call returns the same collection for the next one. It also provides
 * a helper that lets any Unit-returning request's pipeline configuration opt into reloading the
 * current page after it succeeds.
 */
using System;
using Pelmerel.Connect.Service.Application.Features.FirstFlight;
using Pelmerel.Connect.Service.Application.Features.Navigation.NavigateToActivateAccountPage;
using Pelmerel.Connect.Service.Application.Features.Navigation.NavigateToArchivePage;
using Pelmerel.Connect.Service.Application.Features.Navigation.NavigateToCampaignPage;
using Pelmerel.Connect.Service.Application.Features.Navigation.NavigateToDownloadPage;
using Pelmerel.Connect.Service.Application.Features.Navigation.NavigateToHomePage;
using Pelmerel.Connect.Service.Application.Features.Navigation.NavigateToLibraryPage;
using Pelmerel.Connect.Service.Application.Features.Navigation.NavigateToResetPasswordPage;
using Pelmerel.Connect.Service.Application.Features.Navigation.NavigateToSearchResultPage;
using Pelmerel.Connect.Service.Application.Features.Navigation.NavigateToSettingsPage;
using Pelmerel.Connect.Service.Application.Features.Navigation.NavigateToShopItemPage;
using Pelmerel.Connect.Service.Application.Features.Navigation.NavigateToShopPage;
using Pelmerel.Connect.Service.Application.Features.Navigation.NavigateToSignInPage;
using Pelmerel.Connect.Service.Application.Features.Navigation.NavigateToSignInStatusPage;
using Pelmerel.Connect.Service.Application.Features.Navigation.NavigateToSignUpPage;
using Pelmerel.Connect.Service.Application.Features.Navigation.NavigateToUpdatePage;
using Pelmerel.Connect.Shared.MediatR;
using MediatR;
using Microsoft.AspNetCore.Components;
using Microsoft.Extensions.DependencyInjection;

namespace Pelmerel.Connect.Service.Application.Features.Navigation;

internal static class ServiceCollectionExtension
{
    /// <summary>
    /// The factory is optional. Without it, the navigate handlers and behaviors that take a
    /// NavigationManager need one to be registered by some other means.
    /// </summary>
    internal static IServiceCollection AddNavigationFeature(this IServiceCollection services,
        Func<IServiceProvider, NavigationManager>? factory = null)
    {
        // Registered as scoped, so each service scope gets its own NavigationManager built by the
        // supplied factory.
        if (factory is not null)
        {
            // FactoryService
            services.AddScoped(factory);
        }

        // Navigate pages
        return services
            .AddFirstFlightFeature()
            .AddNavigateToActivateAccountPagePipeline()
            .AddNavigateToCampaignPagePipeline()
            .AddNavigateToLibraryPagePipeline()
            .AddNavigateToDownloadPagePipeline()
            .AddNavigateToHomePagePipeline()
            .AddNavigateToShopItemPagePipeline()
            .AddNavigateToResetPasswordPagePipeline()
            .AddNavigateToSearchResultPagePipeline()
            .AddNavigateToSettingsPagePipeline()
            .AddNavigateToShopPagePipeline()
            .AddNavigateToSignInPagePipeline()
            .AddNavigateToSignInStatusPagePipeline()
            .AddNavigateToSignUpPagePipeline()
            .AddNavigateToUpdatePagePipeline()
            .AddNavigateToArchivePagePipeline();
    }

    /// <summary>
    /// Generic so any IRequest command can opt in. The behavior is closed over the same TRequest,
    /// and the configuration is returned so further behaviors can be chained.
    /// </summary>
    internal static PipelineConfiguration<TRequest, Unit> RegisterReloadCurrentPagePipelineBehavior<TRequest>(
        this PipelineConfiguration<TRequest, Unit> configuration)
        where TRequest : IRequest
        => configuration.RegisterPipelineBehavior<GenericReloadCurrentPagePipelineBehavior<TRequest>>();
}
