/*
 * The service (009) as its own Program starts it, for the job tests in the "service" collection:
 * the real ConfigureServices and pipeline, run in memory, with every outgoing HTTP call (gateway,
 * licence server, analytics, API calls, downloads) sent to the backend stand-in, also in memory.
 * The data folder is the test run's temporary HOME (see ServiceFixture). BackendStopped makes the
 * stand-in unreachable; the Sentry DSN points at a loopback port. No browser is connected,
 * so a scope's page script gets TestBrowser's window.localStorage and its consent layer (window.UC_UI),
 * whose calls it records.
 */
using Microsoft.AspNetCore.Hosting;
using Microsoft.AspNetCore.Mvc.Testing;
using Microsoft.AspNetCore.TestHost;
using Microsoft.Extensions.DependencyInjection;
using Microsoft.Extensions.Http;
using Microsoft.JSInterop;
using Pelmerel.Connect.Service.Application.Service.Settings;
using Pelmerel.Connect.Tests.Api;

namespace Pelmerel.Connect.Tests.Jobs;

public sealed class ServiceHost : WebApplicationFactory<Pelmerel.Connect.Service.App>
{
    public StandIn Backend { get; } = new();

    /// <summary>While true, every call to the stand-in fails as if it were stopped (no connection).</summary>
    public bool BackendStopped { get; set; }

    /// <summary>A free loopback port the Sentry DSN (Service:Sentry) points at, so error reports stay on this machine.</summary>
    public int SentryPort { get; } = FreePort();

    private static int FreePort()
    {
        using var socket = new System.Net.Sockets.TcpListener(System.Net.IPAddress.Loopback, 0);
        socket.Start();
        return ((System.Net.IPEndPoint)socket.LocalEndpoint).Port;
    }

    // As the README's start does off Windows: installed programs come from the platform stand-in.
    public ServiceHost() =>
        Environment.SetEnvironmentVariable("ASPNETCORE_HOSTINGSTARTUPASSEMBLIES", "Pelmerel.Stubs.Platform");

    protected override void ConfigureWebHost(IWebHostBuilder builder)
    {
        var backend = Backend.Server;
        builder.UseSetting("Service:Gateway", new Uri(backend.BaseAddress, "graphql").ToString());
        builder.UseSetting("Service:LicenseServer", backend.BaseAddress.ToString());
        builder.UseSetting("Service:Analytics", new Uri(backend.BaseAddress, "analytics").ToString());
        builder.UseSetting("Service:Submissions", new Uri(backend.BaseAddress, "submissions").ToString());
        builder.ConfigureTestServices(services =>
        {
            services.ConfigureAll<HttpClientFactoryOptions>(options =>
                options.HttpMessageHandlerBuilderActions.Add(b => b.PrimaryHandler = new Stoppable(this, backend.CreateHandler())));
            // The service binds its settings from settings.json and the command line, not from the
            // host's settings above; the analytics, submissions and Sentry addresses are set here.
            services.PostConfigure<ServiceSettings>(settings =>
            {
                settings.Analytics = new Uri(backend.BaseAddress, "analytics");
                settings.Submissions = new Uri(backend.BaseAddress, "submissions");
                settings.Sentry = $"http://public@127.0.0.1:{SentryPort}/1";
            });
            var page = services.Last(d => d.ServiceType == typeof(IJSRuntime));
            services.AddScoped<IJSRuntime>(sp =>
            {
                var runtime = (IJSRuntime)(page.ImplementationFactory?.Invoke(sp) ?? ActivatorUtilities.CreateInstance(sp, page.ImplementationType!));
                // A page rendered for an HTTP request keeps its own runtime, which its components recognise.
                return sp.GetService<Microsoft.AspNetCore.Http.IHttpContextAccessor>()?.HttpContext is null ? new TestBrowser(runtime) : runtime;
            });
        });
    }

    private sealed class Stoppable(ServiceHost host, HttpMessageHandler backend) : DelegatingHandler(backend)
    {
        protected override Task<HttpResponseMessage> SendAsync(HttpRequestMessage request, CancellationToken cancellationToken) =>
            host.BackendStopped ? throw new HttpRequestException("The backend stand-in is stopped.") : base.SendAsync(request, cancellationToken);
    }

    protected override void Dispose(bool disposing)
    {
        base.Dispose(disposing);
        if (disposing) Backend.Dispose();
    }
}

/// <summary>A scope's browser: window.localStorage (key, getItem, setItem) and window.UC_UI; any other call goes to the page's runtime.</summary>
public sealed class TestBrowser(IJSRuntime page) : IJSRuntime
{
    public Dictionary<string, string> LocalStorage { get; } = [];

    /// <summary>The calls to the consent layer in order, as "name(arguments)".</summary>
    public List<string> ConsentCalls { get; } = [];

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
        if (identifier.StartsWith("window.UC_UI.")) ConsentCalls.Add($"{identifier[13..]}({string.Join(",", args ?? [])})");
        if (!identifier.Contains("localStorage.") && !identifier.StartsWith("window.UC_UI.")) return page.InvokeAsync<TValue>(identifier, cancellationToken, args);
        return ValueTask.FromResult(result is TValue value ? value : default!);
    }
}
