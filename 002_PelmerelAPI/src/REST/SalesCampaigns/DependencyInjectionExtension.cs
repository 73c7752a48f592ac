/*
 * Registers the Refit client for ISalesCampaignsClient with the shared serializer settings and
 * base address, and sends every request through ProblemDetailsDelegatingHandler.
 */
using Pelmerel.API.REST.Middleware.ProblemDetailsConverter;
using Microsoft.Extensions.DependencyInjection;
using Refit;

namespace Pelmerel.API.REST.SalesCampaigns;

internal static class DependencyInjectionExtension
{
    internal static IServiceCollection AddSalesCampaignClient(this IServiceCollection services)
    {
        services
            .AddRefitClient<ISalesCampaignsClient>(Defaults.Settings)
            .ConfigureHttpClient(httpClient => httpClient.BaseAddress = Defaults.BaseAddress)
            .AddHttpMessageHandler<ProblemDetailsDelegatingHandler>();

        // Returns the same collection so registrations can be chained.
        return services;
    }
}
