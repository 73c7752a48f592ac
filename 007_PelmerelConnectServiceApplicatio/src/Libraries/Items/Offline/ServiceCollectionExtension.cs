/*
 * Registers the offline storage as one singleton; it holds no context of its own and creates a
 * fresh one for each call.
 */
using Microsoft.Extensions.DependencyInjection;

namespace Pelmerel.Connect.Service.Application.Libraries.Items.Offline;

internal static class ServiceCollectionExtension
{
    public static IServiceCollection AddOfflineStorage(this IServiceCollection services)
    {
        services.AddSingleton<IOfflineStorage, InternalOfflineStorage>();
        return services;
    }
}
