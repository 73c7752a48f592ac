/*
 * Registers an options configurer for ServiceSettings. It stamps the app version onto the settings
 * and, for pre-release builds, switches the gateway and license endpoints to the staging servers.
 * It then binds the "Service" configuration section over the result, so configured values override
 * both the built-in defaults and the staging choice.
 */
using Microsoft.Extensions.Configuration;
using Microsoft.Extensions.DependencyInjection;
using Microsoft.Extensions.Options;

namespace Pelmerel.Connect.Service.Application.Service.Settings;

internal static class DependencyInjectionExtension
{
    public static IServiceCollection AddServiceSettings(this IServiceCollection services)
    {
        _ = services.ConfigureOptions<ServiceSettingsConfigureOptions>();

        return services;
    }
}

internal sealed class ServiceSettingsConfigureOptions : IConfigureOptions<ServiceSettings>
{
    private static readonly Uri StagingGatewayServer = new("https://gateway.staging.example/graphql");
    private static readonly Uri StagingLicenseServer = new("https://license.staging.example/");

    private readonly IConfiguration _configuration;

    public ServiceSettingsConfigureOptions(IConfiguration configuration) => _configuration = configuration;

    public void Configure(ServiceSettings options)
    {
        var appInformation = AppInformation.Current;

        options.Version = appInformation.Version;

        // Set default values
        if (appInformation.PreRelease)
        {
            options.Gateway = StagingGatewayServer;
            options.LicenseServer = StagingLicenseServer;
        }

        // Binding runs last, so any value present in configuration wins over the staging defaults
        // set above.
        _configuration.Bind(ServiceSettings.SectionName, options);
    }
}
