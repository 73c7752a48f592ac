/*
 * The diagnostics jobs through the running service and the backend stand-in: analytics sent in batches
 * while consent allows (and not after a denial), an addition to the cart sent as a buy intent, the
 * installation rating reaching the submissions endpoint once in 14 days, the error dialog handing
 * the user's feedback to Sentry (whose DSN points at a loopback listener here), and the offline
 * state while the stand-in is stopped.
 */
using System.Globalization;
using System.IO.Compression;
using System.Net;
using System.Text.Json;
using System.Text.Json.Nodes;
using MediatR;
using Microsoft.AspNetCore.Components;
using Microsoft.AspNetCore.Components.Rendering;
using Microsoft.AspNetCore.Components.RenderTree;
using Microsoft.AspNetCore.Components.Web;
using Microsoft.AspNetCore.Http.Connections;
using Microsoft.AspNetCore.SignalR.Client;
using Microsoft.Extensions.DependencyInjection;
using Microsoft.Extensions.Options;
using Pelmerel.Analytics;
using Pelmerel.Connect.Platform;
using Pelmerel.Connect.Service.Application.AppContext;
using Pelmerel.Connect.Service.Application.Features.Analytics.Commands;
using Pelmerel.Connect.Service.Application.Features.Analytics.Notifications;
using Pelmerel.Connect.Service.Application.Features.Navigation.NavigateToShopItemPage;
using Pelmerel.Connect.Service.Application.Features.Navigation.NavigateToShopPage;
using Pelmerel.Connect.Service.Application.Features.Service;
using Pelmerel.Connect.Service.Application.Features.Service.Commands.SetCultureInfo;
using Pelmerel.Connect.Service.Application.GraphQL;
using Pelmerel.Connect.Service.Application.GraphQL.Client;
using Pelmerel.Connect.Service.Application.Http;
using Pelmerel.Connect.Service.Application.Libraries.Items;
using Pelmerel.Connect.Service.Application.Pages.Shop.Item;
using Pelmerel.Connect.Service.Application.Services.ShoppingCart;
using Pelmerel.Connect.Service.Application.Snackbar;
using Pelmerel.Connect.Service.Application.ViewModels.Settings;
using Pelmerel.Connect.Shared.ExceptionHandling;
using Pelmerel.Connect.Shared.UI.Dialogs.ErrorDialog;
using UserCentrics;

namespace Pelmerel.Connect.Tests.Jobs;

[Collection("program")]
public class DiagnosticsTests(ProgramFixture fixture)
{
    private async Task<JsonArray> Recorded(string kind) =>
        JsonNode.Parse(await fixture.Service.Backend.Server.CreateClient().GetStringAsync($"/{kind}/events"))!.AsArray();

    private async Task<JsonNode?> WaitFor(string kind, Func<JsonNode, bool> match)
    {
        for (var i = 0; i < 90; i++, await Task.Delay(1000))
            if ((await Recorded(kind)).FirstOrDefault(e => match(e!)) is { } found)
                return found;
        return null;
    }

    /// <summary>The consent platform's decision as the consent layer announces it.</summary>
    private static async Task Decide(AsyncServiceScope page, string action, bool analytics)
    {
        ((TestBrowser)page.ServiceProvider.GetRequiredService<Microsoft.JSInterop.IJSRuntime>()).LocalStorage["uc_user_interaction"] = "true";
        var decision = JsonSerializer.Deserialize<ConsentStatusEventArgs>($$"""{"action":"{{action}}","type":"explicit","Google Analytics":{{(analytics ? "true" : "false")}}}""")!;
        await page.ServiceProvider.GetRequiredService<IPublisher>().Publish(new ConsentStatusChangedNotification(decision));
    }

    [Fact]
    public async Task Analytics_reach_the_stand_in_while_consent_allows_and_nothing_after_a_denial()
    {
        var previous = fixture.Service.Services.GetRequiredService<IOptions<Settings>>().Value.Language;
        await fixture.Service.Send(new SetCultureInfoCommand(new CultureInfo("en-US")));
        var server = fixture.Service.Server;
        await using var launcher = new HubConnectionBuilder()
            .WithUrl(new Uri(server.BaseAddress, "deep-links"), options =>
            {
                options.Transports = HttpTransportType.LongPolling;
                options.HttpMessageHandlerFactory = _ => server.CreateHandler();
            })
            .Build();
        await launcher.StartAsync();
        await using var page = fixture.Service.Page();
        try
        {
            await Decide(page, "onAcceptAllServices", analytics: true);
            await launcher.InvokeAsync("ReceiveDeepLink", "com.pelmerel://navigate/product/1003?referer=https%3A%2F%2Fwww.vendor.example%2Fnews%3Fsource%3Dmail");
            await fixture.Service.Send(new NavigateToShopItemPageCommand(ShopItemId.Parse("1003")));

            var screenView = await WaitFor("analytics", e => e["event"]?["screen_name"]?.ToString() == "client.product"
                && e["event"]?["params"]?["referer"]?.ToString() == "https://www.vendor.example/news?source=mail");
            var meta = screenView!["metaInfo"]!;
            Assert.Equal(("en-US", "Connect"), (meta["locale"]!.ToString(), meta["app_name"]!.ToString()));
            Assert.All(["app_key", "app_installation_id", "app_version", "platform", "device_name"], key => Assert.NotEmpty(meta[key]!.ToString()));

            await Decide(page, "onDenyAllServices", analytics: false);
            Assert.Equal(AnalyticsMode.Anonymous, fixture.Service.Services.GetRequiredService<IAnalytics>().Mode);
            await Task.Delay(6000);
            var sent = (await Recorded("analytics")).Count;
            await fixture.Service.Send(new NavigateToShopPageCommand());
            await Task.Delay(6000);
            Assert.Equal(sent, (await Recorded("analytics")).Count);
        }
        finally
        {
            fixture.Service.Services.GetRequiredService<IAnalytics>().Mode = AnalyticsMode.Disabled;
            await fixture.Service.Send(new SetCultureInfoCommand(previous));
        }
    }

    [Fact]
    public async Task An_addition_to_the_cart_reaches_the_analytics_as_a_buy_intent()
    {
        var previous = fixture.Service.Services.GetRequiredService<IOptions<Settings>>().Value.Language;
        await fixture.Service.Send(new SetCultureInfoCommand(new CultureInfo("en-US")));
        await using var _ = await Shopper.SignInNewAsync(fixture);
        await using var page = fixture.Service.Page(path: "shop/item/1006");
        try
        {
            await Decide(page, "onAcceptAllServices", analytics: true);
            await page.ServiceProvider.GetRequiredService<ICartService>().AddProduct(ShopItemId.Parse("1006"));

            var intent = await WaitFor("analytics", e => e["event"]?["name"]?.ToString() == "product.buyIntent"
                && e["event"]?["params"]?["productId"]?.ToString() == "1006");
            Assert.Equal("cart", intent?["event"]?["params"]?["type"]?.ToString());
        }
        finally
        {
            fixture.Service.Services.GetRequiredService<IAnalytics>().Mode = AnalyticsMode.Disabled;
            await Shopper.SignOutAsync(fixture);
            await fixture.Service.Send(new SetCultureInfoCommand(previous));
        }
    }

    [Fact]
    public async Task An_installation_rating_reaches_the_submissions_once_in_14_days()
    {
        var marker = Path.Combine(PathHelper.ConnectDataPath, "08E6BC0E-D0C0-42B6-A6D1-64F8A3BC35CE");
        var previous = fixture.Service.Services.GetRequiredService<IOptions<Settings>>().Value.Language;
        await fixture.Service.Send(new SetCultureInfoCommand(new CultureInfo("en-US")));
        var snackbars = fixture.Service.Services.GetRequiredService<SnackbarDispatcher>();
        List<SnackbarPayload> asked = [];
        snackbars.OnAdd += asked.Add;
        try
        {
            await fixture.Service.Send(new RateProductInstallationCommand(LibraryItemId.Parse("1003")));

            // The user clicks Yes, the first button of the question.
            var question = new RenderTreeBuilder();
            asked.Single().Message!(question);
            var yes = question.GetFrames().Array.First(frame => frame.FrameType == RenderTreeFrameType.Attribute && frame.AttributeName == "OnClick");
            await ((EventCallback<MouseEventArgs>)yes.AttributeValue).InvokeAsync(new MouseEventArgs());

            var rating = await WaitFor("submissions", e => e["event"]?["params"]?["productId"]?.ToString() == "1003");
            Assert.Equal(("product.InstallationProcessRated", "1"), (rating!["event"]!["name"]!.ToString(), rating["event"]!["params"]!["rating"]!.ToString()));

            await fixture.Service.Send(new RateProductInstallationCommand(LibraryItemId.Parse("1004")));
            Assert.Single(asked);
        }
        finally
        {
            snackbars.OnAdd -= asked.Add;
            File.Delete(marker);
            await fixture.Service.Send(new SetCultureInfoCommand(previous));
        }
    }

    [Fact]
    public async Task The_error_dialog_hands_the_feedback_to_Sentry()
    {
        using var sentry = new HttpListener();
        sentry.Prefixes.Add($"http://127.0.0.1:{fixture.Service.SentryPort}/");
        sentry.Start();
        List<string> envelopes = [];
        var receiving = Task.Run(async () =>
        {
            while (sentry.IsListening)
            {
                var context = await sentry.GetContextAsync();
                Stream body = context.Request.Headers["Content-Encoding"] == "gzip"
                    ? new GZipStream(context.Request.InputStream, CompressionMode.Decompress) : context.Request.InputStream;
                var envelope = await new StreamReader(body).ReadToEndAsync();
                lock (envelopes) envelopes.Add(envelope);
                context.Response.Close();
            }
        });

        // The stand-in answers an error to a gateway call; the page hands it to the recorder.
        var result = await fixture.Service.Services.GetRequiredService<IGatewayClient>().GetCampaignById.ExecuteAsync(Guid.NewGuid().ToString());
        var recorder = fixture.Service.Services.GetRequiredService<IExceptionRecorder>();
        recorder.Add(Assert.ThrowsAny<Exception>(() => result.ThrowIfHasErrors()));

        await using (var page = fixture.Service.Page())
        {
            var dialog = page.ServiceProvider.GetRequiredService<IErrorDialogViewModel>();
            dialog.UserMessage = "The product page did not open.";
            await dialog.SendCommand.Execute();
        } // the page's end closes the dialog and with it the SDK, which sends what it holds

        Assert.Null(recorder.FirstException);
        bool Sent() { lock (envelopes) return envelopes.Any(envelope => envelope.Contains("The product page did not open.")); }
        for (var i = 0; i < 50 && !Sent(); i++)
            await Task.Delay(200);
        Assert.True(Sent());
        sentry.Stop();
        await Record.ExceptionAsync(() => receiving);
    }

    [Fact]
    public async Task While_the_stand_in_is_stopped_the_pages_are_offline_and_they_recover()
    {
        var gateway = fixture.Service.Services.GetRequiredService<IGatewayClient>();
        await using var page = fixture.Service.Page();
        var settingsPage = page.ServiceProvider.GetRequiredService<SettingsViewModel>();
        try
        {
            fixture.Service.BackendStopped = true;
            var offline = await gateway.GetTags.ExecuteAsync();
            Assert.Throws<OfflineException>(() => offline.ThrowIfHasErrors());
            Assert.Equal(ConnectionStatus.Offline, fixture.Service.Services.GetRequiredService<IConnectionStatus>().ConnectionStatus);
            Assert.True(settingsPage.IsOffline);
        }
        finally
        {
            fixture.Service.BackendStopped = false;
        }

        (await gateway.GetTags.ExecuteAsync()).ThrowIfHasErrors();
        Assert.False(settingsPage.IsOffline);
        settingsPage.Dispose();
    }
}
