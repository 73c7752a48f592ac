/*
 * Registers a Refit-generated IProductClient with the HTTP client factory, using the shared
 * default settings and base address and adding ProblemDetailsDelegatingHandler to its pipeline;
 * that handler type must itself be registered in the container, or resolving the client fails.
 */
using System.Net.Http;
using Pelmerel.API.REST.Middleware.ProblemDetailsConverter;
using Microsoft.Extensions.DependencyInjection;
using Refit;
using HttpClientFactoryExtensions = Refit.HttpClientFactoryExtensions;

namespace Pelmerel.API.REST.ProductClient;

internal static class DependencyInjectionExtension
{
    internal static IServiceCollection AddProductClient(this IServiceCollection services, bool useHeaderPropagation = true)
    {
        var builder = services.AddRefitClient<IProductClient>(Defaults.Settings)
                .ConfigureHttpClient(httpClient => httpClient.BaseAddress = Defaults.BaseAddress)
                .AddHttpMessageHandler<ProblemDetailsDelegatingHandler>();
        if (useHeaderPropagation)
        {
            builder.AddHeaderPropagation();
        }
        return services;
    }
}
