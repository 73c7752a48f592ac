/*
 * Registers one shared queue instance and the background service that drains it, so producers and
 * the consumer use the same queue.
 */
using Microsoft.Extensions.DependencyInjection;

namespace Pelmerel.Connect.Service.Application.Libraries.Items.Queue;

internal static class ServiceCollectionExtension
{
    public static IServiceCollection AddLibraryItemQueue(this IServiceCollection services)
    {
        services.AddSingleton<ILibraryItemQueue, InternalLibraryItemQueue>();
        services.AddHostedService<QueueBackgroundService>();
        return services;
    }
}
