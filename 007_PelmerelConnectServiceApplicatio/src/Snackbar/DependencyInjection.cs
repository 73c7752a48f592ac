/*
 * Registers SnackbarDispatcher as one shared instance, so every subscriber and sender in the
 * container uses the same events.
 */
using Microsoft.Extensions.DependencyInjection;

namespace Pelmerel.Connect.Service.Application.Snackbar;

internal static class DependencyInjection
{
    internal static IServiceCollection AddSnackbarProvider(this IServiceCollection services)
    {
        services.AddSingleton<SnackbarDispatcher>();

        return services;
    }
}
