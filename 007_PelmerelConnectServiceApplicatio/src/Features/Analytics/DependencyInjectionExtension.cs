/*
 * Registers the analytics feature: the product installation rating behaviors, the edition and
 * referer holders as singletons, the analytics client with its two HTTP clients, the options setup
 * and a hosted background service. Both HTTP client callbacks read ServiceSettings when the client
 * is configured, so the base addresses follow whatever settings are bound.
 */
namespace Pelmerel.Connect.Service.Application.Features.Analytics;

using Pelmerel.Analytics;
using Pelmerel.Connect.Service.Application.Features.Analytics.Commands;
using Pelmerel.Connect.Service.Application.Features.Service;
using Pelmerel.Connect.Service.Application.Service.Settings;
using Microsoft.Extensions.DependencyInjection;
using Microsoft.Extensions.Options;
using System.Net.Http;

internal static class DependencyInjectionExtension
{
    internal static IServiceCollection AddAnalytics(this IServiceCollection services)
    {
        // Rating registration runs first and hands back the same collection, so the chain
        // continues on it.
        var serviceCollection = services.AddProductInstallationRating();
        return serviceCollection.AddSingleton<EditionIdProvider>()
            .AddSingleton<RefererProvider>()
            .AddPelmerelAnalytics(
                (serviceProvider, httpClient) =>
                {
                    // The first callback points its client at the Analytics address and the second
                    // at Submissions; swapping the callbacks would swap the endpoints.
                    var settings = serviceProvider.GetRequiredService<IOptions<ServiceSettings>>().Value;
                    httpClient.BaseAddress = settings.Analytics;
                },
                (serviceProvider, httpClient) =>
                {
                    var settings = serviceProvider.GetRequiredService<IOptions<ServiceSettings>>().Value;
                    httpClient.BaseAddress = settings.Submissions;
                }
            )
            .ConfigureOptions<AnalyticsOptionsConfiguration>()
            .AddHostedService<AnalyticsBackgroundService>()
            ;
    }
}
