/*
 * The service (009) as its own Program starts it, for the job tests in the "service" collection:
 * the real ConfigureServices and pipeline, run in memory, with every outgoing HTTP call (gateway,
 * licence server, analytics, API calls, downloads) sent to the backend stand-in, also in memory.
 * The data folder is the test run's temporary HOME (see ServiceFixture). No browser is connected,
 * so a scope's page script gets TestBrowser's window.localStorage, the only part the jobs read.
 */
using Microsoft.AspNetCore.Hosting;
using Microsoft.AspNetCore.Mvc.Testing;
using Microsoft.AspNetCore.TestHost;
using Microsoft.Extensions.DependencyInjection;
using Microsoft.Extensions.Http;
using Microsoft.JSInterop;
using Pelmerel.Connect.Tests.Api;

namespace Pelmerel.Connect.Tests.Jobs;

public sealed class ServiceHost : WebApplicationFactory<Pelmerel.Connect.Service.App>
{
    public StandIn Backend { get; } = new();

    // As the README's start does off Windows: installed programs come from the platform stand-in.
    public ServiceHost() =>
        Environment.SetEnvironmentVariable("ASPNETCORE_HOSTINGSTARTUPASSEMBLIES", "Pelmerel.Stubs.Platform");

    protected override void ConfigureWebHost(IWebHostBuilder builder)
    {
        var backend = Backend.Server;
        builder.UseSetting("Service:Gateway", new Uri(backend.BaseAddress, "graphql").ToString());
        builder.UseSetting("Service:LicenseServer", new Uri(backend.BaseAddress, "license/").ToString());
        builder.UseSetting("Service:Analytics", new Uri(backend.BaseAddress, "analytics").ToString());
        builder.UseSetting("Service:Submissions", new Uri(backend.BaseAddress, "submissions").ToString());
        builder.ConfigureTestServices(services =>
        {
            services.ConfigureAll<HttpClientFactoryOptions>(options =>
                options.HttpMessageHandlerBuilderActions.Add(b => b.PrimaryHandler = backend.CreateHandler()));
            var page = services.Last(d => d.ServiceType == typeof(IJSRuntime));
            services.AddScoped<IJSRuntime>(sp =>
            {
                var runtime = (IJSRuntime)(page.ImplementationFactory?.Invoke(sp) ?? ActivatorUtilities.CreateInstance(sp, page.ImplementationType!));
                // A page rendered for an HTTP request keeps its own runtime, which its components recognise.
                return sp.GetService<Microsoft.AspNetCore.Http.IHttpContextAccessor>()?.HttpContext is null ? new TestBrowser(runtime) : runtime;
            });
        });
    }

    protected override void Dispose(bool disposing)
    {
        base.Dispose(disposing);
        if (disposing) Backend.Dispose();
    }
}

/// <summary>A scope's browser: window.localStorage (key, getItem, setItem); any other call goes to the page's runtime.</summary>
public sealed class TestBrowser(IJSRuntime page) : IJSRuntime
{
    public Dictionary<string, string> LocalStorage { get; } = [];

    public ValueTask<TValue> InvokeAsync<TValue>(string identifier, object?[]? args) => InvokeAsync<TValue>(identifier, default, args);

    public ValueTask<TValue> InvokeAsync<TValue>(string identifier, CancellationToken cancellationToken, object?[]? args)
    {
        object? result = identifier.Replace("window.", "") switch
        {
            "localStorage.key" => LocalStorage.Keys.ElementAtOrDefault((int)args![0]!),
            "localStorage.getItem" => LocalStorage.GetValueOrDefault((string)args![0]!),
            "localStorage.setItem" => LocalStorage[(string)args![0]!] = (string)args[1]!,
            _ => null,
        };
        if (!identifier.Contains("localStorage.")) return page.InvokeAsync<TValue>(identifier, cancellationToken, args);
        return ValueTask.FromResult(result is TValue value ? value : default!);
    }
}
