/*
 * Stand-in for Bromix.Blazor.BrowserAPI (not served here), written from its callers only: the
 * registration chain AddBrowserApi().AddHistoryService().AddLocalStorageService().AddClipboardService().
 * Each service is scoped, like the IJSRuntime of the Blazor circuit it talks through.
 */
using Microsoft.Extensions.DependencyInjection;

namespace Bromix.Blazor.BrowserAPI.Extensions.Microsoft.DependencyInjection;

public static class ServiceCollectionExtensions
{
    public static BrowserApiBuilder AddBrowserApi(this IServiceCollection services) => new(services);
}

/// <summary>Adds the single browser services to the collection it was created for.</summary>
public sealed class BrowserApiBuilder(IServiceCollection services)
{
    public IServiceCollection Services { get; } = services;

    public BrowserApiBuilder AddHistoryService()
    {
        Services.AddScoped<IHistoryService, HistoryService>();
        return this;
    }

    public BrowserApiBuilder AddLocalStorageService()
    {
        Services.AddScoped<ILocalStorageService, LocalStorageService>();
        return this;
    }

    public BrowserApiBuilder AddClipboardService()
    {
        Services.AddScoped<IClipboardService, ClipboardService>();
        return this;
    }
}
