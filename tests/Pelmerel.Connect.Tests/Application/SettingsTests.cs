/*
 * User settings kept in settings.json in the data folder: what one run changes and saves through
 * SaveSettingsCommand, the next run (a new host with the same wiring) loads.
 */
using System.Globalization;
using MediatR;
using Microsoft.Extensions.DependencyInjection;
using Microsoft.Extensions.Options;
using Pelmerel.Connect.Service.Application.Features.Service;
using Pelmerel.Connect.Service.Application.Features.Service.Commands.SaveSettings;
using Pelmerel.Connect.Service.Application.Pages.Library;
using Pelmerel.Connect.Service.Application.Types;
using Pelmerel.Connect.Shared.UI.Tour.Models;

namespace Pelmerel.Connect.Tests.Application;

[Collection("service")]
public class SettingsTests
{
    [Fact]
    public async Task Saved_settings_are_loaded_by_the_next_run()
    {
        using (var run = ServiceFixture.BuildHost())
        {
            var settings = run.Services.GetRequiredService<IOptions<Settings>>().Value;
            settings.Theme = ThemeType.Light;
            settings.StartPage = StartPageType.Shop;
            settings.TourState = TourState.Skipped;
            settings.LibraryView = LibraryView.List;
            settings.Language = CultureInfo.GetCultureInfo("de-DE");
            settings.ProductsInstallationPath = "/opt/pelmerel-products";
            settings.LastSearchTerms = ["anvil", "bolt"];
            await run.Services.GetRequiredService<ISender>().Send(new SaveSettingsCommand());
        }

        Assert.True(File.Exists(Path.Combine(Environment.GetEnvironmentVariable("HOME")!, ".pelmerel", "Pelmerel-App", "settings.json")));
        using var nextRun = ServiceFixture.BuildHost();
        var loaded = nextRun.Services.GetRequiredService<IOptions<Settings>>().Value;
        Assert.Equal(
            (ThemeType.Light, StartPageType.Shop, TourState.Skipped, LibraryView.List, "de-DE", "/opt/pelmerel-products", "anvil,bolt"),
            (loaded.Theme, loaded.StartPage, loaded.TourState, loaded.LibraryView, loaded.Language.Name, loaded.ProductsInstallationPath, string.Join(",", loaded.LastSearchTerms)));
    }
}
