/*
 * Adds a pre-analytics behavior that begins a "client.settings" screen view on every settings
 * navigation and ignores the request's contents. No referer behavior is registered, since this
 * command is not an AnalyticsCommand.
 */
using Pelmerel.Connect.Service.Application.Features.Analytics;
using Pelmerel.Connect.Shared.MediatR;
using Microsoft.Extensions.DependencyInjection;

namespace Pelmerel.Connect.Service.Application.Features.Navigation.NavigateToSettingsPage;

internal static class DependencyInjectionExtension
{
    internal static IServiceCollection AddNavigateToSettingsPagePipeline(this IServiceCollection services)
    {
        return services.For<NavigateToSettingsPageCommand>()
            .RegisterPreAnalyticsBehavior(static (_, _, analytics) =>
                analytics.BeginScreenView("client.settings")).Services;
    }
}
