/*
 * Starts the Sentry SDK from the configured settings and sets it to omit personal data, tracing
 * and the server name. It then attaches a device id as the user id and removes the device tag from
 * the scope. A before-send hook strips every module entry except the application's own from each
 * event. The returned handle ends the SDK when disposed.
 */
using Pelmerel.Connect.Service.Application.Services.DeviceId;
using Microsoft.Extensions.DependencyInjection;
using Microsoft.Extensions.Options;
using Sentry;

namespace Pelmerel.Connect.Service.Application.ViewModels.ErrorDialogViewModel;

internal static class SentrySdkFactory
{
	public static IDisposable Create(IServiceProvider serviceProvider)
	{
        var options = serviceProvider.GetRequiredService<IOptions<SentryOptions>>().Value;
        var deviceIdProvider = serviceProvider.GetRequiredService<IDeviceIdProvider>();

        // The fully qualified type separates the SDK's options class from the application's class
        // of the same name.
        var sentry = SentrySdk.Init((Sentry.SentryOptions sentryOptions) =>
                                    {
                                        sentryOptions.Dsn = options.Dns;
                                        sentryOptions.Debug = options.Debug;
                                        sentryOptions.SendDefaultPii = false;
                                        sentryOptions.TracesSampleRate = 0.0;
                                        sentryOptions.ServerName = null;
                                        sentryOptions.SetBeforeSend(BeforeSend);
                                        // Global mode keeps one scope for the whole process, so
                                        // the scope settings below apply to events from any
                                        // thread.
                                        sentryOptions.IsGlobalModeEnabled = true;
                                    });

        SentrySdk.ConfigureScope(scope =>
                                 {
                                     scope.UnsetTag("app.device");
                                     // The user id is the device id's string form, taken once when
                                     // the SDK starts.
                                     scope.User.Id = deviceIdProvider.Get()
                                                                     .ToString();
                                 });

        return sentry;
    }

    private static SentryEvent BeforeSend(SentryEvent arg)
    {
        return FilterModules(arg);
    }

    private static readonly string[] ModuleWhiteList = { "PelmerelConnectService" };
    private static SentryEvent FilterModules(SentryEvent arg)
    {
        // The result is materialized before Clear because Where reads lazily from the same
        // collection. For example, with modules PelmerelConnectService and System.Net, only
        // PelmerelConnectService is re-added; with none matching, the event is sent with no
        // modules.
        var modules = arg.Modules.Where(module => ModuleWhiteList.Contains(module.Key)).ToList();

        arg.Modules.Clear();
        modules.ForEach(module => arg.Modules.Add(module));

        return arg;
    }
}
