/*
 * Registers the named HTTP client ApiEndPointClient.Name, the client this service uses for calls to
 * API endpoints, through the HTTP client factory.
 */
using Microsoft.Extensions.DependencyInjection;

namespace Pelmerel.Connect.Service.Application.ApiCallClient;

public static class ServiceCollectionExtension
{
    public static IServiceCollection AddApiEndPointClient(this IServiceCollection services)
    {
        services.AddHttpClient(ApiEndPointClient.Name);
        return services;
    }
}
