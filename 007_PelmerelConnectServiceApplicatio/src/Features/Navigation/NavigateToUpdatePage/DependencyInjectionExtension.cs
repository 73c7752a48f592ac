/*
 * Registers an analytics behavior for the update-page command that begins a "client.update" screen
 * view. Its callback ignores the first two arguments, including the request.
 */
using Pelmerel.Analytics;
using Pelmerel.Connect.Service.Application.Features.Analytics;
using Pelmerel.Connect.Shared.MediatR;
using Microsoft.Extensions.DependencyInjection;

namespace Pelmerel.Connect.Service.Application.Features.Navigation.NavigateToUpdatePage;

internal static class DependencyInjectionExtension
{
    internal static IServiceCollection AddNavigateToUpdatePagePipeline(this IServiceCollection services)
    {
        // Called as a plain static method on the command's pipeline configuration; the sign-up
        // registration uses the fluent form of the same API.
        GenericAnalyticsPipelineBehaviorExtension
            .RegisterPreAnalyticsBehavior(DependencyInjectionExtensions.For<NavigateToUpdatePageCommand>(services),
                (_, _, analytics) =>
                {
                    analytics.BeginScreenView("client.update");
                });

        return services;
    }
}
