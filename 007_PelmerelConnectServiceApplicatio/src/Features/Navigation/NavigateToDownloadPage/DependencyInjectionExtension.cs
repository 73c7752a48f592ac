/*
 * Registers an analytics behavior that opens a parameterless client.downloads screen view for the
 * download-page navigation command.
 */
using Pelmerel.Connect.Service.Application.Features.Analytics;
using Pelmerel.Connect.Shared.MediatR;
using Microsoft.Extensions.DependencyInjection;

namespace Pelmerel.Connect.Service.Application.Features.Navigation.NavigateToDownloadPage;

internal static class DependencyInjectionExtension
{
    internal static IServiceCollection AddNavigateToDownloadPagePipeline(this IServiceCollection services)
    {
        // The command carries no data, so both inputs besides analytics are discarded.
        services.For<NavigateToDownloadPageCommand>().RegisterPreAnalyticsBehavior((_, _, analytics) =>
        {
            analytics.BeginScreenView("client.downloads");
        });

        return services;
    }
}
