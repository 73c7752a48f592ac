/*
 * Registers the error dialog view model and a configurator for the application's own Sentry
 * settings. The configurator fills the settings whenever IOptions of those settings is first read.
 * SentrySdkFactory reads them when the SDK starts.
 */
using Pelmerel.Connect.Shared.UI.Dialogs.ErrorDialog;
using Pelmerel.Connect.Shared.ViewModels;
using Microsoft.Extensions.DependencyInjection;
using Microsoft.Extensions.Hosting;
using Microsoft.Extensions.Options;

namespace Pelmerel.Connect.Service.Application.ViewModels.ErrorDialogViewModel;

public static class DependencyInjectionExtension
{
    public static IServiceCollection AddFeatureErrorHandling(this IServiceCollection services)
    {
        return services.AddViewModel<IErrorDialogViewModel, ErrorDialogViewModel>()
                       .ConfigureOptions<ConfigureSentryOptions>();
    }
}


internal sealed class ConfigureSentryOptions : IConfigureOptions<SentryOptions>
{
    private readonly IHostEnvironment _hostEnvironment;
    private readonly IOptions<Service.Settings.ServiceSettings> _serviceSettings;

    public ConfigureSentryOptions(IHostEnvironment hostEnvironment, IOptions<Service.Settings.ServiceSettings> serviceSettings)
    {
        _hostEnvironment = hostEnvironment;
        _serviceSettings = serviceSettings;
    }

    public void Configure(SentryOptions options)
    {
        // SDK debug output is on only when the host runs in the Development environment.
        options.Debug = _hostEnvironment.IsDevelopment();
        // The property is named Dns here, but SentrySdkFactory copies it into the SDK's Dsn
        // setting. The setting Service:Sentry replaces the built-in one.
        options.Dns = _serviceSettings.Value.Sentry ?? "https://public-key-placeholder@o0.ingest.de.sentry.io/0";
    }
}
