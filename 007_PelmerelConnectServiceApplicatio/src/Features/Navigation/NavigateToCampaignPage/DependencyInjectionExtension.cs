/*
 * Registers an analytics behavior for the campaign navigation command that opens a client.campaign
 * screen view carrying the command's Referer values.
 */
using Pelmerel.Connect.Service.Application.Features.Analytics;
using Pelmerel.Connect.Shared.MediatR;
using Microsoft.Extensions.DependencyInjection;

namespace Pelmerel.Connect.Service.Application.Features.Navigation.NavigateToCampaignPage;

internal static class DependencyInjectionExtension
{
    internal static IServiceCollection AddNavigateToCampaignPagePipeline(this IServiceCollection services)
    {
        // Unlike the reset-password and home pipelines, no RegisterPreAnalyticsRefererBehavior
        // call is chained before this one.
        services.For<NavigateToCampaignPageCommand>()
            .RegisterPreAnalyticsBehavior((_, request, analytics) =>
            {
                analytics.BeginScreenView("client.campaign",
                    builder => { builder.AddParams(request.Referer); });
            });

        return services;
    }
}
