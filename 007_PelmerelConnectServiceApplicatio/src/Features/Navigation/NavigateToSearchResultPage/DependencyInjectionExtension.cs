/*
 * Registers an analytics behavior for the search-result navigation command. The behavior opens a
 * client.globalSearch screen view and tags it with the search term.
 */
using Pelmerel.Connect.Service.Application.Features.Analytics;
using Pelmerel.Connect.Shared.MediatR;
using Microsoft.Extensions.DependencyInjection;

namespace Pelmerel.Connect.Service.Application.Features.Navigation.NavigateToSearchResultPage;

internal static class DependencyInjectionExtension
{
    internal static IServiceCollection AddNavigateToSearchResultPagePipeline(this IServiceCollection services)
    {
        services.For<NavigateToSearchResultPageCommand>().RegisterPreAnalyticsBehavior((_, request, analytics) =>
        {
            analytics.BeginScreenView("client.globalSearch", builder =>
            {
                // The raw, unescaped query is recorded here; escaping for the URL happens only in
                // the handler.
                builder.AddParam("searchTerm", request.Query);
            });
        });

        return services;
    }
}
