/*
 * Fills the app's container. Windows, the bridge and the deep-link sender are singletons. The
 * service status is a scoped factory over ServiceBridge.Status. Localization reads from the
 * Localization resources, and an HTTP client factory is added. Logging goes through Serilog to the
 * console and to a daily rolling file in the data folder's logs directory.
 */
using System.IO;
using Pelmerel.Connect.Wpf.Services;
using Microsoft.Extensions.DependencyInjection;
using Microsoft.Extensions.Localization;
using Serilog;

namespace Pelmerel.Connect.Wpf;

internal static class ServiceCollectionExtension
{
    public static IServiceCollection ConfigureServices(this IServiceCollection services)
    {
        // Here AddLogging binds to the private overload below, because it is declared in this
        // class. The framework overload is the one called inside it, with a builder argument.
        services
            .AddSingleton<MainWindow>()
            .AddLogging()
            .AddSingleton<ClientServiceBridge>()
            .AddSingleton<DeepLinkSenderService>()
            // We need to use scoped since the service status is updated upon requesting it. We need to ensure that it is only updated once per request.
            .AddScoped(_ => ServiceBridge.Status)
            .AddLocalization(options =>
            {
                options.ResourcesPath = "Localization";
            });

        services.AddHttpClient();
        services.BuildServiceProvider();
        return services;
    }

    private static IServiceCollection AddLogging(this IServiceCollection services)
    {
        // Rolls daily, keeps the 10 newest files and caps each at 1 GiB (1024 * 1024 * 1024
        // bytes). Without roll-on-size, a file that reaches the cap gets no more events until the
        // next day's file.
        services.AddSerilog((_, configuration) =>
            configuration.WriteTo.File(GetLoggingFileName("pelmerelAppLauncher.log"), rollingInterval: RollingInterval.Day, retainedFileCountLimit: 10, fileSizeLimitBytes: 1024 * 1024 * 1024)
                .WriteTo.Console()
        );
        // Sends framework ILogger<T> calls, like those in App and MainWindow, to the Serilog
        // pipeline configured above.
        services.AddLogging(builder => builder.AddSerilog());
        
        return services;
    }
    
    private static string GetLoggingFileName(string filename)
    {
        var folderPath = Path.Combine(PathHelper.ConnectDataPath, "logs");
        var filePath = Path.Combine(folderPath, filename);
        
        // CreateDirectory builds the whole chain, so this also creates the per-user data folder
        // itself, not just logs.
        if (!Directory.Exists(folderPath))
            Directory.CreateDirectory(folderPath);
        
        return filePath;
    }
}
