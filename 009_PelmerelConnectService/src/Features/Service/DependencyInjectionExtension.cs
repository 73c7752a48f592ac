/*
 * Registers the status service as one singleton reachable both by its concrete type and by
 * IServiceStatusService, so code that sets Port and the hosted pipe service that polls IsReady
 * share one instance.
 */
using Pelmerel.Connect.Service.Application.Features.Service;
using Microsoft.Extensions.DependencyInjection;

namespace Pelmerel.Connect.Service.Features.Service;

internal static class DependencyInjectionExtension
{
    internal static IServiceCollection AddServiceStatusService(this IServiceCollection services)
    {
        services.AddSingleton<InternalServiceStatusService>();
        services.AddSingleton<IServiceStatusService>(provider =>
        {
            return provider.GetRequiredService<InternalServiceStatusService>();
        });
        services.AddHostedService<ServiceStatusBackgroundService>();

        return services;
    }
}
