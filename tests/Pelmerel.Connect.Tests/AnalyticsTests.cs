/*
 * Analytics (005) through AddPelmerelAnalytics against a recording loopback server: the referer's
 * URI form, batching of queued events, and which modes send, keep or drop events.
 */
using System.Globalization;
using System.Text.Json;
using Microsoft.AspNetCore.Http;
using Microsoft.Extensions.DependencyInjection;
using Microsoft.Extensions.Logging.Abstractions;
using Pelmerel.Analytics;
using Pelmerel.Analytics.Types;

namespace Pelmerel.Connect.Tests;

public class AnalyticsTests
{
    [Fact]
    public void Referer_round_trips_through_its_uri_form()
    {
        var referer = new Referer { Scheme = "com.pelmerel.connect", Host = "service", Path = "/shop", Source = "home banner", EditionId = new EditionId("42") };

        var text = referer.ToString();

        Assert.Equal("com.pelmerel.connect://service/shop?source=home+banner&editionId=42", text);
        Assert.Equal(referer, Referer.Parse(text));
        Assert.Equal("com.pelmerel.connect://service/library", new Referer { Scheme = "com.pelmerel.connect", Host = "service", Path = "library" }.ToString());
    }

    private static async Task<(IAnalytics, LoopbackServer)> StartAsync()
    {
        var server = await LoopbackServer.StartAsync((context, _) => context.Response.WriteAsync("{}"));
        var services = new ServiceCollection();
        services.AddSingleton(typeof(Microsoft.Extensions.Logging.ILogger<>), typeof(NullLogger<>));
        services.AddPelmerelAnalytics((_, client) => client.BaseAddress = server.Address, (_, client) => client.BaseAddress = server.Address);
        services.Configure<AnalyticsOptions>(options =>
        {
            options.UserId = () => Task.FromResult<string?>("user-1");
            options.AppKey = "app-key";
            options.AppVersion = "1.2.3";
            options.Platform = Pelmerel.Analytics.Types.Platform.Linux;
            options.PlatformVersion = "6.1";
            options.ProcessorArchitecture = ProcessorArchitecture.X64;
            options.DeviceName = "test";
            options.DeviceId = Guid.NewGuid();
            options.CultureInfo = CultureInfo.GetCultureInfo("en-US");
        });
        return (services.BuildServiceProvider().GetRequiredService<IAnalytics>(), server);
    }

    [Fact]
    public async Task Sends_queued_events_in_batches_of_five_with_meta_info()
    {
        var (analytics, server) = await StartAsync();
        await using var _ = server;
        analytics.Mode = AnalyticsMode.Normal;
        analytics.BeginScreenView("client.home");
        for (var i = 0; i < 6; i++) analytics.AddEvent($"event.{i}");

        await analytics.Send();
        await analytics.Send();
        await analytics.Send();

        var batches = server.Requests.Select(r => JsonDocument.Parse(r.Body).RootElement).ToList();
        Assert.Equal([5, 2], batches.Select(b => b.GetProperty("events").GetArrayLength()));
        Assert.All(server.Requests, r => Assert.Equal("/v1/events", r.Path));
        var meta = batches[0].GetProperty("meta_info");
        Assert.Equal("linux", meta.GetProperty("platform").GetString());
        Assert.Equal("app-key", meta.GetProperty("app_key").GetString());
        Assert.Equal("client.home", batches[1].GetProperty("events")[1].GetProperty("screen_name").GetString());
    }

    [Fact]
    public async Task Undecided_consent_keeps_events_and_denied_consent_drops_them()
    {
        var (analytics, server) = await StartAsync();
        await using var _ = server;

        analytics.Mode = AnalyticsMode.Disabled;
        analytics.AddEvent("kept");
        await analytics.Send();
        Assert.Empty(server.Requests);

        analytics.Mode = AnalyticsMode.Anonymous;
        analytics.AddEvent("dropped");
        await analytics.Send();
        Assert.Empty(server.Requests);

        analytics.Mode = AnalyticsMode.Normal;
        await analytics.Send();
        var events = JsonDocument.Parse(Assert.Single(server.Requests).Body).RootElement.GetProperty("events");
        Assert.Equal("kept", Assert.Single(events.EnumerateArray()).GetProperty("name").GetString());
    }
}
