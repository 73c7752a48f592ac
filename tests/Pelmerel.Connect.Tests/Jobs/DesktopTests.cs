/*
 * The desktop jobs and the launcher's protocol through the running service:
 * deep links sent to /deep-links and GET /deeplink, the /events bridge, the toolbox page, the
 * guided tour and the notifications drawer. SignalR clients connect as the launcher does (001
 * ClientServiceBridge and DeepLinkSenderService: WebSockets, same hub paths, method names and
 * argument types). A test's page scope stands for one open page; its navigations are handed to
 * the test instead of thrown. A Page renders a component in such a scope as the page's circuit
 * does, and disposing it closes the page.
 */
using System.Globalization;
using System.Net;
using CommunityToolkit.Mvvm.Messaging;
using MediatR;
using Microsoft.AspNetCore.Components;
using Microsoft.AspNetCore.Components.Authorization;
using Microsoft.AspNetCore.Components.RenderTree;
using Microsoft.AspNetCore.Components.Routing;
using Microsoft.AspNetCore.SignalR.Client;
using Microsoft.Extensions.DependencyInjection;
using Microsoft.Extensions.Logging.Abstractions;
using Microsoft.Extensions.Options;
using MudBlazor;
using Pelmerel.Connect.Platform;
using Pelmerel.Connect.Service.Application.Authentication;
using Pelmerel.Connect.Service.Application.Authentication.Types;
using Pelmerel.Connect.Service.Application.DeepLinks;
using Pelmerel.Connect.Service.Application.Features.Account.Commands.SignIn;
using Pelmerel.Connect.Service.Application.Features.DesktopClientBridge.Commands;
using Pelmerel.Connect.Service.Application.Features.DesktopClientBridge.Notifications;
using Pelmerel.Connect.Service.Application.Features.NotificationManager;
using Pelmerel.Connect.Service.Application.Features.Service;
using Pelmerel.Connect.Service.Application.Libraries;
using Pelmerel.Connect.Service.Application.ViewModels.AuthorizedLayout;
using Pelmerel.Connect.Service.Application.ViewModels.ToolboxPage;
using Pelmerel.Connect.Service.Components.Tour;
using Pelmerel.Connect.Service.Features.DeepLink;
using Pelmerel.Connect.Shared.UI.Tour.Components;
using Pelmerel.Connect.Shared.UI.Tour.Interfaces;
using Pelmerel.Connect.Shared.UI.Tour.Models;
using Pelmerel.Connect.Shared.UI.Tour.Services;
using Pelmerel.Connect.Tests.Api;
using ApplicationDeepLink = Pelmerel.Connect.Service.Application.DeepLinks.DeepLink;

namespace Pelmerel.Connect.Tests.Jobs;

[Collection("program")]
public class DesktopTests(ProgramFixture fixture)
{
    private IServiceProvider Services => fixture.Service.Services;

    private const string NavigateWithoutThrowing = "Microsoft.AspNetCore.Components.Endpoints.NavigationManager.DisableThrowNavigationException";

    /// <summary>The launcher's SignalR connection to a hub of the service, over WebSockets as in 001.</summary>
    private HubConnection Launcher(string hub)
    {
        var server = fixture.Service.Server;
        return new HubConnectionBuilder()
            .WithUrl(new Uri(server.BaseAddress, hub), options =>
            {
                options.HttpMessageHandlerFactory = _ => server.CreateHandler();
                options.WebSocketFactory = (context, token) => new(server.CreateWebSocketClient().ConnectAsync(context.Uri, token));
            })
            .Build();
    }

    /// <summary>The /events connection with the handlers 001 ClientServiceBridge registers; each call is written to the channel.</summary>
    private HubConnection Bridge(List<string> calls, SelectFolderAnswer folder)
    {
        var bridge = Launcher("events");
        void Add(string call) { lock (calls) calls.Add(call); }
        bridge.On("OnWindowExit", () => Add("OnWindowExit"));
        bridge.On("OnWindowHide", () => Add("OnWindowHide"));
        bridge.On("OnWindowShow", () => Add("OnWindowShow"));
        bridge.On("OnServiceReady", () => Add("OnServiceReady"));
        bridge.On<string, string, SelectFolderAnswer?>("OnFolderPicker", (title, path) =>
        {
            Add($"OnFolderPicker({title},{path})");
            return Task.FromResult<SelectFolderAnswer?>(folder);
        });
        bridge.On("OnClearCache", () => Add("OnClearCache"));
        bridge.On<string>("LanguageChanged", language => Add("LanguageChanged:" + new CultureInfo(language).Name));
        return bridge;
    }

    private static async Task Until(Func<bool> condition)
    {
        for (var i = 0; i < 100 && !condition(); i++)
            await Task.Delay(50);
        Assert.True(condition());
    }

    /// <summary>Runs a deep link as the open page's DeepLinkProvider does; returns the address the page went to.</summary>
    private async Task<string?> Run(ApplicationDeepLink deepLink)
    {
        List<string> navigations = [];
        await using var page = Services.CreateAsyncScope();
        ((IHostEnvironmentNavigationManager)page.ServiceProvider.GetRequiredService<NavigationManager>())
            .Initialize("http://localhost/", "http://localhost/library", uri => { navigations.Add(uri); return Task.CompletedTask; });
        AppContext.SetSwitch(NavigateWithoutThrowing, true);
        try
        {
            await deepLink.ExecuteAsync(page.ServiceProvider);
        }
        finally
        {
            AppContext.SetSwitch(NavigateWithoutThrowing, false);
        }
        return navigations.LastOrDefault();
    }

    /// <summary>The settings file as saved; empty while it is being written.</summary>
    private static string Saved()
    {
        try { return File.ReadAllText(PathHelper.ConnectSettingsFileName); }
        catch (IOException) { return string.Empty; }
    }

    private async Task SignIn()
    {
        await Services.CreateScope().ServiceProvider.GetRequiredService<ISender>()
            .Send(new SignInCommand { Email = new Email(StandIn.Email), Password = new Password(StandIn.Password) });
        await Services.GetRequiredService<ILibraryManager>().Reload();
    }

    private async Task SignOut()
    {
        var authentication = Services.GetRequiredService<IApplicationAuthenticationSignOutHandler>();
        await authentication.Authenticate();
        await authentication.SignOut();
    }

    [Fact]
    public async Task Deep_links_sent_to_the_hub_or_the_endpoint_reach_the_repository_and_run_and_malformed_ones_are_dropped()
    {
        var repository = Services.GetRequiredService<DeepLinkRepository>();
        var received = new Received();
        repository.Subscribe(received);
        await using var sender = Launcher("deep-links");
        await sender.StartAsync();
        try
        {
            foreach (var (link, type, page) in new (string, string, string?)[]
                     {
                         ("com.pelmerel://navigate/shop?referer=com.pelmerel.connect%3A%2F%2Fservice%2Flibrary", "NavigateToShopDeepLink", "shop"),
                         ("com.pelmerel://navigate/product/1002", "NavigateToShopItemPageDeepLink", "shop/item/1002"),
                         ("com.pelmerel://navigate/library/1004", "NavigateToLibraryDeepLink", "library?ScrollTo=1004"),
                         ("com.pelmerel://successor/1004", "SuccessorDeepLink", "shop/item/1007"),
                         ("com.pelmerel://rate/1002", "RateDeepLink", "shop/item/1002"),
                         ("com.pelmerel://start/1002", "StartDeepLink", "shop/item/1002"),
                         ("com.pelmerel://install/1002", "InstallDeepLink", "shop/item/1002"),
                         ("com.pelmerel://remove/1002", "RemoveLibraryItemDeepLink", "shop/item/1002"),
                     })
            {
                await sender.InvokeAsync("ReceiveDeepLink", link);
                Assert.True(repository.TryTake(out var deepLink));
                Assert.Equal(type, deepLink.GetType().Name);
                Assert.Same(deepLink, received.Last);
                Assert.Equal("http://localhost/" + page, await Run(deepLink));
            }

            var endpoint = fixture.Service.CreateClient();
            Assert.Equal(HttpStatusCode.OK, (await endpoint.GetAsync("/deeplink?uri=" + Uri.EscapeDataString("com.pelmerel://navigate/library"))).StatusCode);
            Assert.True(repository.TryTake(out var fromEndpoint));
            Assert.IsType<NavigateToLibraryDeepLink>(fromEndpoint, false);

            var count = received.Count;
            await sender.InvokeAsync("ReceiveDeepLink", "com.pelmerel://open/0815");
            Assert.Equal(HttpStatusCode.OK, (await endpoint.GetAsync("/deeplink?uri=" + Uri.EscapeDataString("com.pelmerel://navigate/product/1/2"))).StatusCode);
            Assert.Equal(count, received.Count);
            Assert.False(repository.TryPeek(out _));
        }
        finally
        {
            repository.Unsubscribe(received);
        }
    }

    [Fact]
    public async Task The_launcher_gets_each_window_command_and_its_folder_choice_reaches_the_installation_setup()
    {
        List<string> calls = [];
        await using var bridge = Bridge(calls, new SelectFolderAnswer { FilePaths = ["/home/user/Products"] });
        await bridge.StartAsync();
        var mediator = Services.CreateScope().ServiceProvider.GetRequiredService<IMediator>();

        await mediator.Send(new ShowCommand());
        await mediator.Publish(new WindowHideNotification());
        await mediator.Publish(new ServiceReadyNotification());
        await mediator.Send(new ClearCacheCommand());
        await mediator.Send(new WindowExitCommand());
        var folder = await mediator.Send(new SelectFolderDialogCommand("Select folder", "/home/user"));

        Assert.Equal(["/home/user/Products"], folder.FilePaths);
        await Until(() => calls.Count == 6);
        Assert.Equal(["OnWindowShow", "OnWindowHide", "OnServiceReady", "OnClearCache", "OnWindowExit", "OnFolderPicker(Select folder,/home/user)"], calls);
    }

    [Fact]
    public async Task The_launcher_protocol_carries_the_language_change_and_the_launchers_deep_link()
    {
        // As ClientServiceBridge: the service's language command reaches the launcher's handler.
        List<string> calls = [];
        await using var bridge = Bridge(calls, new SelectFolderAnswer { Canceled = true });
        await bridge.StartAsync();
        await Services.CreateScope().ServiceProvider.GetRequiredService<ISender>().Send(new UpdateClientLanguageCommand(new CultureInfo("de-DE")));
        await Until(() => calls.Contains("LanguageChanged:de-DE"));

        // As DeepLinkSenderService: its default link is received, stored and run (the window is shown).
        var repository = Services.GetRequiredService<DeepLinkRepository>();
        var received = new Received();
        repository.Subscribe(received);
        await using (var sender = Launcher("deep-links"))
        {
            await sender.StartAsync();
            await sender.InvokeAsync("ReceiveDeepLink", "com.pelmerel://show");
            await sender.StopAsync();
        }
        repository.Unsubscribe(received);

        Assert.IsType<ShowDeepLink>(received.Last, false);
        await Until(() => calls.Contains("OnWindowShow"));
    }

    [Fact]
    public async Task A_deep_link_still_reaches_the_newer_page_after_the_older_page_closes()
    {
        List<string> calls = [];
        await using var bridge = Bridge(calls, new SelectFolderAnswer { Canceled = true });
        await bridge.StartAsync();
        List<string> navigations = [];
        await using var older = fixture.Service.Page(path: "home");
        await using var newer = fixture.Service.Page(navigations, "home");
        var olderPage = await Page.Open<DeepLinkProvider>(older.ServiceProvider);
        using var newerPage = await Page.Open<DeepLinkProvider>(newer.ServiceProvider);
        olderPage.Dispose();

        AppContext.SetSwitch(NavigateWithoutThrowing, true);
        try
        {
            await using var sender = Launcher("deep-links");
            await sender.StartAsync();
            await sender.InvokeAsync("ReceiveDeepLink", "com.pelmerel://navigate/product/1002");
            await Until(() => navigations.Contains("http://localhost/shop/item/1002"));
        }
        finally
        {
            AppContext.SetSwitch(NavigateWithoutThrowing, false);
        }
        await Until(() => { lock (calls) return calls.Contains("OnWindowShow"); });
    }

    [Fact]
    public async Task The_toolbox_shows_the_library_with_its_actions_or_when_signed_out_the_open_app_link()
    {
        using var opener = new RecordingShellOpener();
        try
        {
            await using (var signedOut = Services.CreateAsyncScope())
            {
                var state = await signedOut.ServiceProvider.GetRequiredService<AuthenticationStateProvider>().GetAuthenticationStateAsync();
                Assert.False(state.User.Identity?.IsAuthenticated);
                await signedOut.ServiceProvider.GetRequiredService<ToolboxUnauthorizedPageViewModel>().OpenPelmerelAppCommand.Execute();
                Assert.Equal("com.pelmerel://show/", await opener.Next());
            }

            await SignIn();
            await using var signedIn = Services.CreateAsyncScope();
            var toolbox = signedIn.ServiceProvider.GetRequiredService<ToolboxContentPageViewModel>();
            var category = Assert.Single(toolbox.Categories, category => category.Selected);
            Assert.Equal(["Photo Forge", "Pixel Notes", "Secure Vault"], category.Items.Select(item => item.Name).Order());
            Assert.All(category.Items, item => Assert.Contains(item.Actions, action => action.Name == "Install"));
        }
        finally
        {
            await SignOut();
        }
    }

    [Fact]
    public async Task The_tour_steps_through_its_overlays_and_its_end_or_skip_is_kept_in_the_settings()
    {
        var settings = Services.GetRequiredService<IOptions<Settings>>().Value;
        var previous = settings.TourState;
        var script = await fixture.Service.CreateClient().GetStringAsync("/_content/Pelmerel.Connect.Shared.UI/Tour/js/tourScript.js");
        Assert.All(["getTargetRect", "scrollToTopSmooth", "scrollElementIntoView"], name => Assert.Contains("export function " + name + "(", script));
        try
        {
            foreach (var skip in new[] { false, true })
            {
                settings.TourState = TourState.NotStarted;
                await using var page = Services.CreateAsyncScope();
                var tour = page.ServiceProvider.GetRequiredService<TourService>();
                foreach (var (id, index) in new[] { ("nav-collection", 1), ("nav-redeem", 2), ("nav-account", 3) })
                    tour.AddTourElement(new TourElement { Id = id, Index = index });
                var overlays = page.ServiceProvider.GetRequiredService<ITourOverlayProvider>();
                List<Type> steps = [];
                tour.TourChanged += (_, e) => { steps.Add(overlays.GetOverlayType(e.Id)); return Task.CompletedTask; };
                var dialogs = 0;
                page.ServiceProvider.GetRequiredService<IDialogService>().DialogInstanceAddedAsync += _ => { dialogs++; return Task.CompletedTask; };

                page.ServiceProvider.GetRequiredService<AuthorizedLayoutViewModel>().CheckAndShowTour();
                if (skip)
                    tour.EndTour(skip: true);
                else
                    for (var i = 0; i < 3; i++)
                        tour.Next();

                await Until(() => settings.TourState != TourState.NotStarted);
                Assert.Equal(skip ? [typeof(TourPopupCollection)] : [typeof(TourPopupCollection), typeof(TourPopupRedeemPage), typeof(TourPopupAccountPage)], steps);
                Assert.Equal(skip ? TourState.Skipped : TourState.Completed, settings.TourState);
                await Until(() => Saved().Contains($"\"TourState\": \"{settings.TourState}\""));
                await Until(() => dialogs == (skip ? 0 : 1));
            }
        }
        finally
        {
            settings.TourState = previous;
        }
    }

    [Fact]
    public async Task An_owned_product_with_an_update_gets_a_notification_that_the_drawer_lists_and_clears()
    {
        var notifications = Services.GetRequiredService<INotificationManager>();
        var installed = Path.Combine(Environment.GetEnvironmentVariable("HOME")!, ".pelmerel", "installed-programs.json");
        File.WriteAllText(installed, """[{"id":"{pelmerel-1004}_is1","displayName":"Photo Forge","displayVersion":"1.0.0","installLocation":"/opt/PhotoForge"}]""");
        try
        {
            await SignIn();
            var layout = Services.CreateScope().ServiceProvider.GetRequiredService<AuthorizedLayoutViewModel>();

            await Until(() => layout.Count == 1);
            var notification = Assert.IsType<LibraryItemUpdateNotification>(Assert.Single(layout.Items));
            Assert.Equal("Photo Forge", notification.Title);
            layout.NotificationDrawer.Toggle();
            Assert.True(layout.NotificationDrawer.IsOpen);

            notifications.Remove(notification.Id);

            Assert.Equal(0, layout.Count);
            Assert.False(layout.NotificationDrawer.IsOpen);
        }
        finally
        {
            File.Delete(installed);
            await SignOut();
            notifications.Reset();
        }
    }

    public sealed class Received : IRecipient<ApplicationDeepLink>
    {
        public ApplicationDeepLink? Last { get; private set; }

        public int Count { get; private set; }

        public void Receive(ApplicationDeepLink message) => (Last, Count) = (message, Count + 1);
    }

    /// <summary>One open page (a circuit's renderer): renders a component in the page's scope, runs its after-render step; disposing it closes the page.</summary>
    private sealed class Page(IServiceProvider services) : Renderer(services, NullLoggerFactory.Instance)
    {
        public override Dispatcher Dispatcher { get; } = Dispatcher.CreateDefault();

        public static async Task<Page> Open<T>(IServiceProvider services) where T : IComponent
        {
            var page = new Page(services);
            await page.Dispatcher.InvokeAsync(() => page.RenderRootComponentAsync(page.AssignRootComponentId(page.InstantiateComponent(typeof(T)))));
            return page;
        }

        protected override void HandleException(Exception exception) => throw exception;

        protected override Task UpdateDisplayAsync(in RenderBatch renderBatch) => Task.CompletedTask;
    }

    /// <summary>The launcher's answer to the folder picker (001 Services/SelectFolderResult).</summary>
    private sealed record SelectFolderAnswer
    {
        public bool Canceled { get; init; }
        public IEnumerable<string> FilePaths { get; init; } = [];
    }
}
