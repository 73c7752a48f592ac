/*
 * The jobs of the home page, the campaign page and search, through the running service and the
 * backend stand-in, signed in as the stand-in's seeded user (or a new account): pages as the service renders them,
 * view models from a scope of the service. Each test puts back the settings it changed.
 */
using MediatR;
using Microsoft.Extensions.DependencyInjection;
using Microsoft.Extensions.Options;
using Pelmerel.Connect.Service.Application.AppContext;
using Pelmerel.Connect.Service.Application.Authentication;
using Pelmerel.Connect.Service.Application.Features.Account.Commands.SignIn;
using Pelmerel.Connect.Service.Application.Libraries;
using Pelmerel.Connect.Service.Application.Types;
using Pelmerel.Connect.Service.Application.ViewModels.CampaignPage;
using Pelmerel.Connect.Service.Application.ViewModels.SearchResult;
using Pelmerel.Connect.Shared.UI.Tour.Models;
using Pelmerel.Connect.Shared.ExceptionHandling;
using Settings = Pelmerel.Connect.Service.Application.Features.Service.Settings;

namespace Pelmerel.Connect.Tests.Jobs;

[Collection("program")]
public class HomeAndSearchTests(ProgramFixture fixture)
{
    private IServiceProvider Services => fixture.Service.Services;

    private Settings Settings => Services.GetRequiredService<IOptions<Settings>>().Value;

    private async Task SignIn()
    {
        using var scope = Services.CreateScope();
        await scope.ServiceProvider.GetRequiredService<ISender>().Send(new SignInCommand
        {
            Email = new("user@example.com"), Password = new("Passw0rd!"),
        });
        // As a page's authorization does before it loads (sign-in leaves the user to be loaded).
        await Services.GetRequiredService<IApplicationAuthenticationHandler>().Authenticate();
    }

    private ValueTask SignOut() => Services.GetRequiredService<IApplicationAuthenticationSignOutHandler>().SignOut();

    [Fact]
    public async Task Home_page_shows_the_stand_ins_sections_and_the_tour_reminder_as_the_settings_say()
    {
        const string reminder = "Take the short tour";
        var tourState = Settings.TourState;
        await SignIn();
        try
        {
            Settings.TourState = TourState.Skipped;
            var skipped = await fixture.Service.CreateClient().GetStringAsync("/home");
            Settings.TourState = TourState.Completed;
            var completed = await fixture.Service.CreateClient().GetStringAsync("/home");

            foreach (var text in new[] { "Welcome back Alex", "Featured", "Campaigns", "New releases", "Beat Maker X", "Recently updated",
                         "1.4.2", "Try before you buy", "Subscriptions", "All passwords in one place.", "Upgrade to Photo Forge 2",
                         "Ten tips for sharper photos", "get the mobile app" })
                Assert.Contains(text, completed);
            Assert.Contains(reminder, skipped);
            Assert.DoesNotContain(reminder, completed);
        }
        finally
        {
            Settings.TourState = tourState;
            await SignOut();
        }
    }

    [Fact]
    public async Task Home_page_of_a_new_account_shows_every_section_and_no_upgrade_offer()
    {
        var recorder = Services.GetRequiredService<IExceptionRecorder>();
        await using var scope = await Shopper.SignInNewAsync(fixture);
        try
        {
            recorder.Clear();
            var html = await fixture.Service.CreateClient().GetStringAsync("/home");

            Assert.Null(recorder.FirstException);
            Assert.DoesNotContain("Upgrade to Photo Forge 2", html);
            foreach (var text in new[] { "Subscriptions", "Ten tips for sharper photos", "get the mobile app" })
                Assert.Contains(text, html);
        }
        finally
        {
            recorder.Clear();
            await Shopper.SignOutAsync(fixture);
        }
    }

    [Fact]
    public async Task Campaign_page_lists_its_products_with_prices()
    {
        await SignIn();
        try
        {
            using var scope = Services.CreateScope();
            var campaign = scope.ServiceProvider.GetRequiredService<CampaignPageViewModel>();
            campaign.CampaignId = new CampaignId(Guid.Parse("5b1c9a60-3f0e-4a8e-9d3c-2f6f1d7c0a11"));
            await campaign.LoadCommand.Execute();

            Assert.Equal("Spring Sale", campaign.Name);
            Assert.Equal(
                [("Video Cutter", "€19.99", "€39.99", "-50%", false), ("Photo Forge", "€49.99", "", "", true), ("Beat Maker X", "€39.99", "€49.99", "-20%", false)],
                campaign.Products.Select(p => (p.Name, p.Price, p.OriginalPrice, p.DiscountInPercent, p.IsOwned)));
        }
        finally
        {
            await SignOut();
        }
    }

    [Fact]
    public async Task Live_search_lists_matching_shop_products_and_owned_products()
    {
        await SignIn();
        try
        {
            using var scope = Services.CreateScope();
            await scope.ServiceProvider.GetRequiredService<ILibraryManager>().Load();
            var search = scope.ServiceProvider.GetRequiredService<LiveSearchResultViewModel>();
            search.SearchTerm = "photo";
            for (var i = 0; i < 100 && search.IsLoading; i++)
                await Task.Delay(100);

            Assert.Equal([("Photo Forge 2", false), ("Photo Forge", true)], search.Products.Select(p => (p.Name, p.IsOwned)));

            // Offline, the search is skipped and loading still ends.
            Services.GetRequiredService<IConnectionStatusHandler>().SetConnectionStatus(ConnectionStatus.Offline);
            search.SearchTerm = "forge";
            for (var i = 0; i < 30 && search.IsLoading; i++)
                await Task.Delay(100);
            Assert.False(search.IsLoading);
        }
        finally
        {
            Services.GetRequiredService<IConnectionStatusHandler>().SetConnectionStatus(ConnectionStatus.Online);
            await SignOut();
        }
    }

    [Fact]
    public async Task Search_page_shows_products_and_recommendations_and_keeps_the_term_in_the_history_until_removed()
    {
        var terms = Settings.LastSearchTerms;
        await SignIn();
        try
        {
            var client = fixture.Service.CreateClient();
            var html = await client.GetStringAsync("/search?query=audio");
            var historyAfterSearch = Settings.LastSearchTerms.ToList();
            using var scope = Services.CreateScope();
            await scope.ServiceProvider.GetRequiredService<LiveSearchResultViewModel>().RemoveSearchTerm("audio");

            foreach (var text in new[] { "Beat Maker X", "Sound Studio", "Video Cutter", "Recommended for you", "Tidy Disk" })
                Assert.Contains(text, html);
            Assert.Equal("audio", historyAfterSearch.First());
            Assert.DoesNotContain("audio", Settings.LastSearchTerms);
        }
        finally
        {
            Settings.LastSearchTerms = terms;
            await SignOut();
        }
    }
}
