/*
 * Registers MudBlazor's component services and sets how snackbar notifications appear: anchored at
 * the bottom right, with repeats suppressed and at most seven visible at once.
 */
using MudBlazor.Services;

namespace Pelmerel.Connect.Service.Startup.ConfigureServices;

internal static class ConfigureMudBlazorExtensions
{
    public static IServiceCollection ConfigureMudBlazor(this IServiceCollection services)
    {
        services.AddMudServices(configuration =>
                                {
                                    configuration.SnackbarConfiguration.PositionClass =
                                        "mud-snackbar-location-bottom-right";
                                    // With duplicates prevented, a message identical to one
                                    // already shown is not added again.
                                    configuration.SnackbarConfiguration.PreventDuplicates = true;
                                    configuration.SnackbarConfiguration.MaxDisplayedSnackbars = 7;
                                });
        return services;
    }
}
