/*
 * Builds the product-page pipeline: an ownership check, the referer behavior, then a
 * "client.product" screen view whose parameters hold the referer plus the item Id paired with
 * IsOwned.
 */
using Pelmerel.Connect.Service.Application.Features.Analytics;
using Pelmerel.Connect.Shared.MediatR;
using Microsoft.Extensions.DependencyInjection;

namespace Pelmerel.Connect.Service.Application.Features.Navigation.NavigateToShopItemPage;

internal static class DependencyInjectionExtension
{
    internal static IServiceCollection AddNavigateToShopItemPagePipeline(this IServiceCollection services)
    {
        // The screen-view callback reads request.IsOwned, which only the ownership behavior sets,
        // so keep that behavior first.
        return services.For<NavigateToShopItemPageCommand>()
            .RegisterPipelineBehavior<NavigateToShopItemPageIsOwnedBehavior>()
            .RegisterPreAnalyticsRefererBehavior()
            .RegisterPreAnalyticsBehavior(static (_, request, analytics) =>
                analytics.BeginScreenView("client.product", builder => { builder.AddParams(request.Referer).AddParam(request.Id, request.IsOwned); })).Services;
    }
}
