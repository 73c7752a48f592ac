/*
 * Registers, in order, a referer analytics behavior and then one that opens a parameterless
 * client.home screen view for the home navigation command.
 */
using Pelmerel.Connect.Service.Application.Features.Analytics;
using Pelmerel.Connect.Shared.MediatR;
using Microsoft.Extensions.DependencyInjection;

namespace Pelmerel.Connect.Service.Application.Features.Navigation.NavigateToHomePage;

internal static class DependencyInjectionExtension
{
    internal static IServiceCollection AddNavigateToHomePagePipeline(this IServiceCollection services)
    {
        services.For<NavigateToHomePageCommand>().RegisterPreAnalyticsRefererBehavior()
            .RegisterPreAnalyticsBehavior((_, _, analytics) =>
            {
                // Unlike the reset-password pipeline, Referer is not added to this screen view.
                analytics.BeginScreenView("client.home");
            });

        return services;
    }
}
