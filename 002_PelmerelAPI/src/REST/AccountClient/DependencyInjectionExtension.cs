/*
 * Registers the Refit account client with the shared settings and base address. It can add header
 * propagation and always adds the problem-details handler.
 */
using Pelmerel.API.REST.Middleware.ProblemDetailsConverter;
using Microsoft.Extensions.DependencyInjection;
using Refit;

namespace Pelmerel.API.REST.AccountClient;

internal static class DependencyInjectionExtension
{
    internal static IServiceCollection AddAccountClient(this IServiceCollection services, bool useHeaderPropagation = true)
    {
        IHttpClientBuilder httpClientBuilder = services.AddRefitClient<IAccountClient>(Defaults.Settings).ConfigureHttpClient(httpClient => httpClient.BaseAddress = Defaults.BaseAddress);

        if (useHeaderPropagation)
        {
            // Added before the problem-details handler, so it wraps it and runs first on each
            // request; it needs header propagation services configured.
            httpClientBuilder.AddHeaderPropagation();
        }

        // AddHttpMessageHandler resolves this handler from the container, so it must be registered
        // there.
        httpClientBuilder.AddHttpMessageHandler<ProblemDetailsDelegatingHandler>();

        return services;
    }
}
