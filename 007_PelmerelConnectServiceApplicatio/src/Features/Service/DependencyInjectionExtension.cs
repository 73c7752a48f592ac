/*
 * Wires up user settings: registers the theme, start-page and language command pipelines, a
 * singleton configuration read from the app data directory, and two options types bound from it.
 * Settings binds from the configuration root and ServiceSettings from its "Service" section, and
 * both bindings run when each options value is first resolved, not at registration. Building the
 * configuration first creates the data directory, and if a build fails it deletes settings.json
 * and tries again before giving up.
 */
using System;
using System.IO;
using Pelmerel.Connect.Platform;
using Pelmerel.Connect.Service.Application.Features.Service.Commands.SetCultureInfo;
using Pelmerel.Connect.Service.Application.Features.Service.Commands.SetStartPage;
using Pelmerel.Connect.Service.Application.Features.Service.Commands.SetTheme;
using Pelmerel.Connect.Service.Application.Service.Settings;
using Pelmerel.Connect.Shared.ExceptionHandling;
using Microsoft.Extensions.Configuration;
using Microsoft.Extensions.DependencyInjection;

namespace Pelmerel.Connect.Service.Application.Features.Service;

public static class DependencyInjectionExtension
{
    internal static IServiceCollection AddSettings(this IServiceCollection services)
    {
        services
            .AddSetCultureInfoPipeline()
            .AddSetStartPagePipeline()
            .AddSetThemePipeline();

        // Passing 2 allows up to three builds: the first one, then one after each deletion of
        // settings.json.
        services.AddSingleton<IConfiguration>
            (sp => ConfigureConfiguration(sp, 2));

        services
            .AddOptions<Settings>()
            .Configure<IConfiguration>((settings, configuration) =>
            {
                configuration.Bind(settings);

                // A missing or whitespace-only path in the configuration falls back to the default
                // installation path.
                if (string.IsNullOrWhiteSpace(settings.ProductsInstallationPath))
                {
                    settings.ProductsInstallationPath =
                        PathHelper.DefaultProductInstallationPath;
                }
            });

        services
            .AddOptions<ServiceSettings>()
            .Configure<IConfiguration>(
                (settings, configuration) =>
                {
                    configuration.Bind("Service", settings);
                }
            );

        return services;
    }

    private static IConfiguration ConfigureConfiguration(IServiceProvider sp, int tries)
    {
        if (!Directory.Exists(PathHelper.ConnectDataPath))
        {
            Directory.CreateDirectory(PathHelper.ConnectDataPath);
        }

        try
        {
            // Both JSON files are optional, and later sources win, so development values override
            // settings.json and command-line arguments override both. The first command-line entry
            // is the program's own path, not an argument.
            return new ConfigurationBuilder()
                .SetBasePath(PathHelper.ConnectDataPath)
                .AddJsonFile("settings.json", true)
                .AddJsonFile("settings.development.json", true)
                .AddCommandLine(Environment.GetCommandLineArgs()[1..])
                .Build();
        }
        catch (Exception exception)
        {
            // Any exception leads here, but only settings.json is deleted, so a failure from
            // another source repeats on every try until the exception is recorded and rethrown.
            if (tries > 0)
            {
                File.Delete(Path.Combine(PathHelper.ConnectDataPath, "settings.json"));
                return ConfigureConfiguration(sp, tries - 1);
            }

            sp.GetRequiredService<IExceptionRecorder>().Add(exception);

            throw;
        }
    }
}
