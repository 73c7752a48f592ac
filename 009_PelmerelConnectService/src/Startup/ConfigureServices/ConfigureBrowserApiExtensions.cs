/*
 * Registers the base browser API and three of its services on the collection, then returns the
 * collection for chaining. No other browser services are added here.
 */
using Bromix.Blazor.BrowserAPI.Extensions.Microsoft.DependencyInjection;

namespace Pelmerel.Connect.Service.Startup.ConfigureServices;

internal static class ConfigureBrowserApiExtensions
{
    public static IServiceCollection ConfigureBrowserApi(this IServiceCollection services)
    {
        //add BrowserAPI
        services.AddBrowserApi()
                //we need History, LocalStorage, Clipboard service
                .AddHistoryService()
                .AddLocalStorageService()
                .AddClipboardService();
        
        return services;
    }
}
