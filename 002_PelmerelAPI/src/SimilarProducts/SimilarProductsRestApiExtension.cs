/*
 * Registers ISimilarProductsClient as a Refit client with its own base address and settings. It
 * does not use the shared REST defaults or the problem details handler. Every HttpClient made for
 * it gets the fixed base address below.
 */
using Refit;
using System.Net.Http;

namespace Pelmerel.API.SimilarProducts;

public static class SimilarProductsRestApiExtension
{
    private const string BaseAddress = "https://personalization.data.example";
    public static IServiceCollection AddSimilarProductsRestClient(
        this IServiceCollection services)
    {
        AddClient<ISimilarProductsClient>(services);

        return services;
    }

    private static IHttpClientBuilder AddClient<T>(this IServiceCollection services)
        where T : class
    {
        // Refit calls this getter for requests that declare an Authorization header, and it always
        // supplies the same constant token.
        var result = services
            .AddRefitClient<T>(
                new RefitSettings
                {
                    AuthorizationHeaderValueGetter = (_, _) =>
                        ValueTask.FromResult("TestToken")
                }
                )
            .ConfigureHttpClient(ConfigureHttpClient);
        return result;
    }

    private static void ConfigureHttpClient(HttpClient client) =>
        client.BaseAddress = new Uri(BaseAddress);
}
