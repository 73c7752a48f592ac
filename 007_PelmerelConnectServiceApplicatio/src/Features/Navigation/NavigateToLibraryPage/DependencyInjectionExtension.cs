/*
 * Registers an analytics behavior for the library navigation command that opens a parameterless
 * client.collection screen view.
 */
using Pelmerel.Connect.Service.Application.Features.Analytics;
using Pelmerel.Connect.Shared.MediatR;
using Microsoft.Extensions.DependencyInjection;

namespace Pelmerel.Connect.Service.Application.Features.Navigation.NavigateToLibraryPage;

internal static class DependencyInjectionExtension
{
    internal static IServiceCollection AddNavigateToLibraryPagePipeline(this IServiceCollection services)
    {
        // Both discards mean the command's scroll target and history flags never reach analytics.
        services.For<NavigateToLibraryPageCommand>().RegisterPreAnalyticsBehavior((_, _, analytics) =>
        {
            analytics.BeginScreenView("client.collection");
        });

        return services;
    }
}
