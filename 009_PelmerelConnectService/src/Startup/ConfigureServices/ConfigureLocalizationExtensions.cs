/*
 * Sets up translations, with the culture taken from the service settings and a fixed fallback
 * resource name. It returns whatever collection AddConnectLocalization gives back.
 */
using Pelmerel.Connect.Service.Application.Features.Localization;

namespace Pelmerel.Connect.Service.Startup.ConfigureServices;

internal static class ConfigureLocalizationExtensions
{
    public static IServiceCollection ConfigureLocalization(this IServiceCollection services)
    {
        // The callback receives the service provider, so the settings are read only when the
        // localization options are built, not while services are being registered.
        var configureLocalization =
            services.AddConnectLocalization((sp, options) =>
                                            {
                                                var settings = sp
                                                              .GetRequiredService<
                                                                   Microsoft.Extensions.Options.IOptions<
                                                                       Service.Application.Features.Service.Settings>>()
                                                              .Value;

                                                // The culture is copied from settings.Language as
                                                // given, and nothing here checks it or supplies a
                                                // default.
                                                options.CurrentCultureInfo =
                                                    settings.Language;
                                                options.FallbackBasename =
                                                    "Pelmerel.Connect.Service.Localization.App";
                                            });

        return configureLocalization;
    }
}
