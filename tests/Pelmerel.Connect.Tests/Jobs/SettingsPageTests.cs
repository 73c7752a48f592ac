/*
 * The settings page's jobs through the running service and the backend stand-in: theme,
 * language (to the launcher's /events connection), start page and the first flight, the consent
 * decision, the privacy settings opened in the settings' language, the app update check and
 * download, and the links opened by the desktop. A test's scope stands for one page at /settings;
 * with no browser connected, its navigations are handed to the test (as static rendering hands them
 * on) instead of thrown.
 */
using System.Globalization;
using System.Text.Json;
using MediatR;
using Microsoft.AspNetCore.Components;
using Microsoft.AspNetCore.Components.Routing;
using Microsoft.AspNetCore.Http.Connections;
using Microsoft.AspNetCore.SignalR.Client;
using Microsoft.Extensions.DependencyInjection;
using Microsoft.Extensions.Localization;
using Microsoft.Extensions.Options;
using Pelmerel.Analytics;
using Pelmerel.Connect.Platform;
using Pelmerel.Connect.Service.Application.Authentication;
using Pelmerel.Connect.Service.Application.Authentication.Types;
using Pelmerel.Connect.Service.Application.Features.Account.Commands.OpenPrivacyPolicy;
using Pelmerel.Connect.Service.Application.Features.Account.Commands.OpenTermsOfUse;
using Pelmerel.Connect.Service.Application.Features.Analytics.Notifications;
using Pelmerel.Connect.Service.Application.Features.ConnectUpdate;
using Pelmerel.Connect.Service.Application.Features.DownloadProvider;
using Pelmerel.Connect.Service.Application.Features.FirstFlight;
using Pelmerel.Connect.Service.Application.Features.Service;
using Pelmerel.Connect.Service.Application.Features.Service.Commands.SetCultureInfo;
using Pelmerel.Connect.Service.Application.Features.Service.Commands.SetStartPage;
using Pelmerel.Connect.Service.Application.Features.Service.Commands.SetTheme;
using Pelmerel.Connect.Service.Application.Libraries.Items;
using Pelmerel.Connect.Service.Application.Types;
using Pelmerel.Connect.Service.Application.ViewModels;
using Pelmerel.Connect.Service.Components.User.Commands.NavigateToMyPelmerel;
using Pelmerel.Connect.Tests.Api;
using UserCentrics;

namespace Pelmerel.Connect.Tests.Jobs;

[Collection("program")]
public class SettingsPageTests(ProgramFixture fixture)
{
    private static string SettingsFile => PathHelper.ConnectSettingsFileName;

    private AsyncServiceScope Page() => fixture.Service.Page();

    private Task<string?> Send(IRequest request) => fixture.Service.Send(request);

    private async Task SignIn() => await fixture.Service.Services.GetRequiredService<IApplicationAuthenticationSignInHandler>()
        .SignIn(new Email(StandIn.Email), new Password(StandIn.Password));

    [Fact]
    public async Task The_theme_applies_at_once_and_is_saved()
    {
        Assert.Equal("http://localhost/settings", await Send(new SetThemeCommand(ThemeType.Light)));

        await using (var page = Page())
            Assert.False(page.ServiceProvider.GetRequiredService<MainLayoutViewModel>().IsDarkTheme);
        Assert.Equal("Light", JsonDocument.Parse(File.ReadAllText(SettingsFile)).RootElement.GetProperty("Theme").GetString());

        await Send(new SetThemeCommand(ThemeType.Dark));
    }

    [Fact]
    public async Task The_language_is_saved_and_reaches_the_launcher()
    {
        var server = fixture.Service.Server;
        await using var launcher = new HubConnectionBuilder()
            .WithUrl(new Uri(server.BaseAddress, "events"), options =>
            {
                options.Transports = HttpTransportType.LongPolling;
                options.HttpMessageHandlerFactory = _ => server.CreateHandler();
            })
            .Build();
        var languageChanged = new TaskCompletionSource<string>();
        launcher.On<string>("LanguageChanged", language => languageChanged.TrySetResult(language));
        await launcher.StartAsync();
        var previous = fixture.Service.Services.GetRequiredService<IOptions<Settings>>().Value.Language;

        Assert.Equal("http://localhost/settings", await Send(new SetCultureInfoCommand(new CultureInfo("de-DE"))));

        Assert.Equal("de-DE", await languageChanged.Task.WaitAsync(TimeSpan.FromSeconds(10)));
        Assert.Equal("de-DE", CultureInfo.DefaultThreadCurrentUICulture?.Name);
        Assert.Equal("de-DE", JsonDocument.Parse(File.ReadAllText(SettingsFile)).RootElement.GetProperty("Language").GetString());

        await Send(new SetCultureInfoCommand(previous));
    }

    [Fact]
    public async Task German_texts_follow_the_language_switch_in_every_part()
    {
        var previous = fixture.Service.Services.GetRequiredService<IOptions<Settings>>().Value.Language;
        // The launcher (net10.0-windows, its attributes need WPF) can't be loaded here: its built German satellite is read.
        var launcher = System.Reflection.Assembly.LoadFrom(Path.Combine(AppContext.BaseDirectory.Replace(Path.Combine("tests", "Pelmerel.Connect.Tests"),
            Path.Combine("001_PelmerelConnectWpf", "src")).Replace("net10.0", "net10.0-windows"), "de", "Pelmerel.Connect.Wpf.resources.dll"));
        using var launcherTexts = new System.Resources.ResourceSet(launcher.GetManifestResourceStream("Pelmerel.Connect.Wpf.Localization.App.de.resources")!);

        await Send(new SetCultureInfoCommand(new CultureInfo("de-DE")));

        await using (var page = Page())
        {
            Assert.Equal("Einstellungen", page.ServiceProvider.GetRequiredService<IStringLocalizer<Pelmerel.Connect.Service.App>>()["Button.Navigation.Settings"]);
            Assert.Equal("Sprache", page.ServiceProvider.GetRequiredService<IStringLocalizer<Pelmerel.Connect.Service.Application.App>>()["Page.Settings.Language"]);
        }
        Assert.Equal("Beenden", launcherTexts.GetString("Button.Exit"));
        await Send(new SetCultureInfoCommand(previous));
    }

    [Fact]
    public async Task The_first_flight_lands_on_the_saved_start_page()
    {
        await SignIn();
        await Send(new SetStartPageCommand(StartPageType.Shop));

        Assert.Equal("Shop", JsonDocument.Parse(File.ReadAllText(SettingsFile)).RootElement.GetProperty("StartPage").GetString());
        Assert.Equal("http://localhost/shop", await Send(new FirstFlightCommand()));

        await Send(new SetStartPageCommand(StartPageType.Collection));
        await fixture.Service.Services.GetRequiredService<IApplicationAuthenticationSignInHandler>().SignOut();
    }

    [Fact]
    public async Task A_consent_decision_is_saved_and_sets_the_analytics_mode()
    {
        var analytics = fixture.Service.Services.GetRequiredService<IAnalytics>();
        await using var page = Page();
        var browser = (TestBrowser)page.ServiceProvider.GetRequiredService<Microsoft.JSInterop.IJSRuntime>();
        var file = Path.Combine(PathHelper.ConnectDataPath, "UserCentrics.json");

        // What the consent platform keeps and announces when the user accepts all services.
        browser.LocalStorage["uc_user_interaction"] = "true";
        browser.LocalStorage["uc_settings"] = """{"Google Analytics":true}""";
        var decision = JsonSerializer.Deserialize<ConsentStatusEventArgs>(
            """{"action":"onAcceptAllServices","type":"explicit","Google Analytics":true}""")!;
        await page.ServiceProvider.GetRequiredService<IPublisher>().Publish(new ConsentStatusChangedNotification(decision));

        Assert.Equal(AnalyticsMode.Normal, analytics.Mode);
        Assert.Equal(browser.LocalStorage, JsonSerializer.Deserialize<Dictionary<string, string>>(File.ReadAllText(file)));

        analytics.Mode = AnalyticsMode.Disabled;
        File.Delete(file);
    }

    [Fact]
    public async Task The_privacy_settings_open_in_the_settings_language()
    {
        var previous = fixture.Service.Services.GetRequiredService<IOptions<Settings>>().Value.Language;
        await Send(new SetCultureInfoCommand(new CultureInfo("de-DE")));
        await using var page = Page();
        // The settings page's Privacy settings button sends this command (internal to the service).
        var show = (IRequest)Activator.CreateInstance(typeof(Pelmerel.Connect.Service.App).Assembly
            .GetType("Pelmerel.Connect.Service.Pages.Authorized.Settings.PrivacySettings.ShowPrivacySettingsCommand")!, true)!;
        try
        {
            await page.ServiceProvider.GetRequiredService<ISender>().Send(show);
            var browser = (TestBrowser)page.ServiceProvider.GetRequiredService<Microsoft.JSInterop.IJSRuntime>();
            Assert.Equal(["updateLanguage(de)", "showFirstLayer()"], browser.ConsentCalls);
        }
        finally
        {
            await Send(new SetCultureInfoCommand(previous));
        }
    }

    [Fact]
    public async Task A_newer_app_sends_the_first_flight_to_the_update_page_whose_setup_downloads()
    {
        var installed = Path.Combine(Environment.GetEnvironmentVariable("HOME")!, ".pelmerel", "installed-programs.json");
        Directory.CreateDirectory(Path.GetDirectoryName(installed)!);
        File.WriteAllText(installed, """[{"id":"{0a11ea01-b15f-9302-5f72-7806a500577a}_is1","displayName":"Pelmerel Connect","displayVersion":"0.9.0"}]""");
        var update = fixture.Service.Services.GetRequiredService<ConnectUpdate>();
        try
        {
            Assert.Equal("http://localhost/update", await Send(new FirstFlightCommand()));

            var information = await update.GetUpdateInformation(false);
            var download = fixture.Service.Services.GetRequiredService<IDownloadFactory>().Create(LibraryItemId.PelmerelApp, information!.DownloadUrl);
            await download.Execute(CancellationToken.None);
            Assert.StartsWith("Stand-in setup file for Pelmerel Connect 1.0.0", File.ReadAllText(download.Filename));
            File.Delete(download.Filename);
        }
        finally
        {
            File.Delete(installed);
            await update.GetUpdateInformation(true);
        }
    }

    [Fact]
    public async Task The_links_are_handed_to_the_desktop()
    {
        using var opener = new RecordingShellOpener();
        await using var page = Page();
        var mediator = page.ServiceProvider.GetRequiredService<IMediator>();
        await mediator.Send(new OpenPrivacyPolicyCommand());
        await mediator.Publish(new OpenTermsOfUseCommand());
        await mediator.Send(new NavigateToMyPelmerelCommand());

        string[] lines = [await opener.Next(), await opener.Next(), await opener.Next()];
        Assert.All(["https://www.vendor.example/loc/privacypolicy", "https://www.vendor.example/loc/termsofuse?product=0401",
            "https://www.vendor.example/loc/mypelmerel?product=0401"], link => Assert.Contains(lines, line => line.StartsWith(link)));
    }
}

/// <summary>Pages of the running service for the job tests.</summary>
internal static class JobPages
{
    private const string NavigateWithoutThrowing = "Microsoft.AspNetCore.Components.Endpoints.NavigationManager.DisableThrowNavigationException";

    /// <summary>A page at the given path; the addresses it navigates to are added to the list.</summary>
    public static AsyncServiceScope Page(this ServiceHost service, List<string>? navigations = null, string path = "settings")
    {
        var scope = service.Services.CreateAsyncScope();
        ((IHostEnvironmentNavigationManager)scope.ServiceProvider.GetRequiredService<NavigationManager>())
            .Initialize("http://localhost/", "http://localhost/" + path, uri => { navigations?.Add(uri); return Task.CompletedTask; });
        return scope;
    }

    /// <summary>Sends the request from the settings page; returns the last address it navigated to.</summary>
    public static async Task<string?> Send(this ServiceHost service, IRequest request)
    {
        List<string> navigations = [];
        await using var page = service.Page(navigations);
        AppContext.SetSwitch(NavigateWithoutThrowing, true);
        try
        {
            await page.ServiceProvider.GetRequiredService<ISender>().Send(request);
        }
        finally
        {
            AppContext.SetSwitch(NavigateWithoutThrowing, false);
        }
        return navigations.LastOrDefault();
    }
}
