/*
 * Registers an analytics behavior that opens a parameterless client.archive screen view for the
 * archive navigation command.
 */
using Pelmerel.Connect.Service.Application.Features.Analytics;
using Pelmerel.Connect.Shared.MediatR;
using Microsoft.Extensions.DependencyInjection;

namespace Pelmerel.Connect.Service.Application.Features.Navigation.NavigateToArchivePage;

internal static class DependencyInjectionExtension
{
    internal static IServiceCollection AddNavigateToArchivePagePipeline(this IServiceCollection services)
    {
        // Neither the first argument nor the empty command is used.
        services.For<NavigateToArchivePageCommand>().RegisterPreAnalyticsBehavior((_, _, analytics) =>
        {
            analytics.BeginScreenView("client.archive");
        });

        return services;
    }
}
