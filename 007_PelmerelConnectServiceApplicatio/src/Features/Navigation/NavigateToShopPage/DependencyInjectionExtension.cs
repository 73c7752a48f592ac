/*
 * Wires a pre-analytics behavior that begins a "client.shop" screen view on each shop navigation.
 * No referer behavior is registered, and the callback ignores the request.
 */
using Pelmerel.Connect.Service.Application.Features.Analytics;
using Pelmerel.Connect.Shared.MediatR;
using Microsoft.Extensions.DependencyInjection;

namespace Pelmerel.Connect.Service.Application.Features.Navigation.NavigateToShopPage;

internal static class DependencyInjectionExtension
{
    internal static IServiceCollection AddNavigateToShopPagePipeline(this IServiceCollection services)
    {
        return services.For<NavigateToShopPageCommand>()
            .RegisterPreAnalyticsBehavior(static (_, _, analytics) =>
                analytics.BeginScreenView("client.shop")).Services;
    }
}
