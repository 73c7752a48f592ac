/*
 * Registers the desktop bridge: one connection registry shared by the /events hub and the handlers
 * that forward window, folder picker, cache and language requests to the launcher. The hub itself
 * comes with AddSignalR, and the handlers are found by the MediatR assembly scan.
 */
using Microsoft.Extensions.DependencyInjection;

namespace Pelmerel.Connect.Service.Features.ClientDesktopBridge;

internal static class DependencyInjectionExtension
{
    internal static IServiceCollection AddClientDesktopBridge(this IServiceCollection services)
    {
        services.AddSingleton<ConnectionRegistry>();
        services.AddSingleton<IConnectionRegistry>(provider => provider.GetRequiredService<ConnectionRegistry>());

        return services;
    }
}
