/*
 * Registers the snackbar publisher as scoped, so each dependency injection scope gets its own
 * instance.
 */
using Microsoft.Extensions.DependencyInjection;

namespace Pelmerel.Connect.Shared.UI.Services.SnackbarPublisher;

public static class ServiceRegistrationExtension
{
    public static IServiceCollection AddSnackbarPublisher(this IServiceCollection services)
    {
        return services.AddScoped<ISnackbarPublisher, SnackbarPublisher>();
    }
}
