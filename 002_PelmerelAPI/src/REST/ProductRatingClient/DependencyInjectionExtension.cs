/*
 * Registers a Refit-generated IProductRatingClient on the shared default settings and base
 * address. Header propagation is added before ProblemDetailsDelegatingHandler, so it runs
 * outermost. It needs header propagation services, and the handler needs its own registration in
 * the container.
 */
using System.Net.Http;
using Pelmerel.API.REST.Middleware.ProblemDetailsConverter;
using Microsoft.Extensions.DependencyInjection;
using Microsoft.Extensions.Http;
using Refit;
using HttpClientFactoryExtensions = Refit.HttpClientFactoryExtensions;

namespace Pelmerel.API.REST.ProductRatingClient;

internal static class DependencyInjectionExtension
{
    internal static IServiceCollection AddProductRatingClient(this IServiceCollection services)
    {
        services.AddRefitClient<IProductRatingClient>(Defaults.Settings)
                .ConfigureHttpClient(httpClient => httpClient.BaseAddress = Defaults.BaseAddress)
                .AddHeaderPropagation()
                .AddHttpMessageHandler<ProblemDetailsDelegatingHandler>();
        return services;
    }
}
