/*
 * The library jobs through the running service and the backend stand-in, signed in as the seeded
 * user: the library page (categories, view, favourites, search), archive and restore, the library
 * item dialog, the installation setup, the download queue, and installed products up to the
 * process start. Off Windows the service hands setups and uninstallers to the shell opener
 * (xdg-open); a recording one on PATH takes its place here, so no installer ever runs. The start of
 * a product stops at the licence server stand-in, which refuses.
 */
using MediatR;
using Microsoft.Extensions.DependencyInjection;
using Microsoft.Extensions.Options;
using Pelmerel.Connect.Platform;
using Pelmerel.Connect.Service.Application.Authentication;
using Pelmerel.Connect.Service.Application.Authentication.Types;
using Pelmerel.Connect.Service.Application.Events;
using Pelmerel.Connect.Service.Application.Features.Account.Commands.SignIn;
using Pelmerel.Connect.Service.Application.Features.Service;
using Pelmerel.Connect.Service.Application.Libraries;
using Pelmerel.Connect.Service.Application.Libraries.Commands;
using Pelmerel.Connect.Service.Application.Libraries.ConnectLibrary.Actions;
using Pelmerel.Connect.Service.Application.Libraries.Dialogs;
using Pelmerel.Connect.Service.Application.Libraries.Dialogs.LibraryItemDialog;
using Pelmerel.Connect.Service.Application.Libraries.Items;
using Pelmerel.Connect.Service.Application.Libraries.Items.Actions;
using Pelmerel.Connect.Service.Application.Libraries.Items.Actions.LibraryItemInstallationSetup;
using Pelmerel.Connect.Service.Application.Libraries.Items.Events;
using Pelmerel.Connect.Service.Application.Libraries.Items.Queue;
using Pelmerel.Connect.Service.Application.Libraries.Licenses;
using Pelmerel.Connect.Service.Application.LicenseToken;
using Pelmerel.Connect.Service.Application.Pages.Download;
using Pelmerel.Connect.Service.Application.Pages.Library;
using Pelmerel.Connect.Service.Application.Search;
using Pelmerel.Connect.Service.Application.Types.Actions;
using Pelmerel.Connect.Shared.ExceptionHandling;

namespace Pelmerel.Connect.Tests.Jobs;

[Collection("program")]
public class LibraryTests(ProgramFixture fixture) : IAsyncLifetime
{
    private IServiceProvider Services => fixture.Service.Services;

    private ILibraryManager Library => Services.GetRequiredService<ILibraryManager>();

    private LibraryItem Item(string name) => Library.Items.Single(item => item.Name == name);

    private T Action<T>(string name) => Item(name).GetActions().OfType<T>().Single();

    private T ViewModel<T>() where T : notnull => Services.CreateScope().ServiceProvider.GetRequiredService<T>();

    private static string Names(LibraryCategoryViewModel category) => string.Join(",", category.Items.Select(item => item.Name));

    public async Task InitializeAsync()
    {
        await Services.CreateScope().ServiceProvider.GetRequiredService<ISender>()
            .Send(new SignInCommand { Email = new Email("user@example.com"), Password = new Password("Passw0rd!") });
        await Library.Reload();
    }

    public async Task DisposeAsync()
    {
        var authentication = Services.GetRequiredService<IApplicationAuthenticationSignOutHandler>();
        await authentication.Authenticate();
        await authentication.SignOut();
    }

    [Fact]
    public async Task Library_page_shows_the_products_by_category_and_keeps_view_expansion_and_favourites()
    {
        var page = ViewModel<LibraryPageViewModel>();
        Assert.Equal(["Photo Forge,Pixel Notes,Secure Vault", "Sound Studio", "Video Cutter"],
            page.Categories.Where(category => !category.IsEmpty).Select(Names));

        await page.SetLibraryView(LibraryView.List);
        Assert.Contains("\"List\"", await File.ReadAllTextAsync(Path.Combine(PathHelper.ConnectDataPath, "settings.json")));
        await page.SetLibraryView(LibraryView.Cards);

        await page.Categories.First().ToggleExpanded();
        Assert.False(ViewModel<LibraryPageViewModel>().Categories.First().IsExpanded);
        await page.Categories.First().ToggleExpanded();

        var sender = Services.CreateScope().ServiceProvider.GetRequiredService<ISender>();
        await sender.Send(new SetLibraryItemFavoriteCommand(Item("Pixel Notes").Id, true));
        await Library.Reload();
        Assert.True(Item("Pixel Notes").IsFavorite);
        await sender.Send(new SetLibraryItemFavoriteCommand(Item("Pixel Notes").Id, false));

        var results = await Services.CreateScope().ServiceProvider.GetRequiredService<ISearchProvider>().Search("photo", default);
        Assert.Equal(["Photo Forge"], results.OfType<LibrarySearchResult>().Select(result => result.Name));
    }

    [Fact]
    public async Task An_archived_product_leaves_the_library_for_the_archive_and_comes_back()
    {
        await Action<AddToArchiveLibraryItemProgressAction>("Pixel Notes").Execute(Services);
        await Library.Reload();
        Assert.DoesNotContain("Pixel Notes", Names(ViewModel<LibraryPageViewModel>().Categories.First()));
        Assert.Equal(["Pixel Notes"], ViewModel<ArchivePageViewModel>().Items.Select(item => item.Name));

        await Action<RemoveFromArchiveLibraryItemProgressAction>("Pixel Notes").Execute(Services);
        await Library.Reload();
        Assert.Contains("Pixel Notes", Names(ViewModel<LibraryPageViewModel>().Categories.First()));
        Assert.Empty(ViewModel<ArchivePageViewModel>().Items);
    }

    [Fact]
    public async Task Library_item_dialog_shows_details_and_licences_and_rates_the_product()
    {
        List<LibraryItemDialogViewModel> dialogs = [];
        async Task<LibraryItemDialogViewModel> Dialog(string name)
        {
            await Library.Reload(Item(name).Id);
            var dialog = ViewModel<LibraryItemDialogViewModel>();
            dialogs.Add(dialog);
            dialog.Id = Item(name).Id;
            await dialog.InitializeCommand.Execute();
            return dialog;
        }

        var photoForge = await Dialog("Photo Forge");
        Assert.Equal("STUB-1004-0001", photoForge.Licenses.OfType<ILicenseWithKey>().Single().Key.Value);
        Assert.Contains(photoForge.Items, item => item is LibraryItemDialogTextItem { Text: "Lumen Soft" });

        var trial = (await Dialog("Sound Studio")).Licenses.OfType<ITrialLicense>().Single();
        Assert.False(trial.IsExpired);
        Assert.InRange(trial.ExpirationDate, DateTimeOffset.UtcNow.AddDays(13), DateTimeOffset.UtcNow.AddDays(15));
        Assert.True((await Dialog("Video Cutter")).Licenses.OfType<ITrialLicense>().Single().IsExpired);
        var subscription = (await Dialog("Secure Vault")).Licenses.OfType<ISubscriptionLicense>().Single();
        Assert.Equal("Manage subscription", Assert.IsType<NavigateAction>(Assert.Single(subscription.Actions)).Text);

        var pixelNotes = await Dialog("Pixel Notes");
        Assert.Equal(5, pixelNotes.Rating);
        await pixelNotes.RateProductCommand.Execute(4);
        Assert.Equal(4, (await Dialog("Pixel Notes")).Rating);
        await pixelNotes.RateProductCommand.Execute(5);
        // Closes the dialogs: an open one keeps reading its item's actions on the library event hub's
        // loop while later tests' downloads change them, and a throw there stops that hub for good.
        dialogs.ForEach(dialog => dialog.Dispose());
    }

    [Fact]
    public async Task Installation_setup_asks_for_the_folder_and_the_eula_and_accepting_queues_the_download()
    {
        var started = DateTime.UtcNow;
        IReadOnlyList<LibraryItemInstallationSetupPage> pages = [];
        await Action<InstallationSetupLibraryItemAction>("Photo Forge").Execute(Services, shown =>
        {
            pages = shown.ToList();
            return Task.FromResult(false);
        });
        Assert.IsType<InstallationSetupLibraryItemAction>(Item("Photo Forge").GetActions().First());

        var dialog = ViewModel<InstallationSetupDialogViewModel>();
        var finished = false;
        dialog.Finished += () => Task.FromResult(finished = true);
        await dialog.InitializeCommand.Execute(new InstallationSetupInput(Item("Photo Forge").Id, pages));
        Assert.Equal(Services.GetRequiredService<IOptions<Settings>>().Value.ProductsInstallationPath,
            Assert.IsType<DestinationPathLibraryItemInstallationSetupItem>(Assert.Single(dialog.CurrentPage.Items)).Path);
        await dialog.NextCommand.Execute();
        Assert.StartsWith("End user licence agreement: Photo Forge",
            Assert.IsType<EulaLibraryItemInstallationSetupItem>(Assert.Single(dialog.CurrentPage.Items)).Text);
        await dialog.NextCommand.Execute();
        Assert.True(finished);

        // Accepting queues the download; it is cancelled once its first bytes have arrived.
        var received = new TaskCompletionSource();
        IEventHub<LibraryItemEvent>.OnEventHandler onEvent = e =>
        {
            if (e is LibraryItemDownloadProgressChangedEvent { ReceivedSize.Value: > 0 }) received.TrySetResult();
        };
        var hub = Services.GetRequiredService<IEventHub<LibraryItemEvent>>();
        hub.OnEvent += onEvent;
        await Action<InstallationSetupLibraryItemAction>("Photo Forge").Execute(Services, _ => Task.FromResult(true));
        Assert.Contains(Item("Photo Forge").Id, Services.GetRequiredService<ILibraryItemQueue>().Ids);
        await received.Task.WaitAsync(TimeSpan.FromSeconds(30));
        hub.OnEvent -= onEvent;
        Action<DownloadingLibraryItemDownloadProgressAction>("Photo Forge").Cancel();
        await Settled("Photo Forge");
        // The cancelled download leaves its part in the temp folder; empty entries, such as the
        // runtime's debugger pipes of processes started meanwhile, are not read (reading a pipe blocks).
        foreach (var part in new DirectoryInfo(Path.GetTempPath()).EnumerateFiles().Where(file => file.LastWriteTimeUtc > started && file.Length is > 0 and < 1 << 20))
            if (File.ReadAllBytes(part.FullName).AsSpan().StartsWith("Stand-in setup file for Photo Forge"u8))
                part.Delete();
    }

    [Fact]
    public async Task The_download_queue_shows_progress_cancels_a_queued_item_and_hands_the_setup_to_the_installer()
    {
        using var shell = new RecordingShellOpener();
        await Action<InstallationSetupLibraryItemAction>("Photo Forge").Execute(Services, _ => Task.FromResult(true));
        await Action<InstallationSetupLibraryItemAction>("Pixel Notes").Execute(Services, _ => Task.FromResult(true));
        var page = ViewModel<DownloadPageViewModel>();
        await page.InitializeCommand.Execute();
        var navigation = ViewModel<DownloadNavigationViewModel>();
        await navigation.InitializeCommand.Execute();

        await Until(() => page.Items.Any(item => item.Name == "Photo Forge" && item.Progress > 0));
        Assert.True(navigation.HasDownload(out var current) && current.Name == "Photo Forge");
        var queued = page.Items.Single(item => item.Name == "Pixel Notes");
        Assert.True(queued.IsQueued);
        await queued.CancelCommand.Execute();
        await Until(() => page.Items.All(item => item.Name != "Pixel Notes"));

        var setup = await shell.Next();
        Assert.Equal(Path.GetTempPath(), Path.GetDirectoryName(setup) + Path.DirectorySeparatorChar);
        Assert.Equal(1 << 20, new FileInfo(setup).Length);
        File.Delete(setup);
        await Settled("Photo Forge");
        await Until(() => !navigation.HasDownload(out _) && page.IsEmpty);
        Assert.IsType<InstallationSetupLibraryItemAction>(Item("Pixel Notes").GetActions().First());
    }

    [Fact]
    public async Task Installed_products_update_and_uninstall_through_the_shell_and_start_only_with_a_licence_token()
    {
        using var shell = new RecordingShellOpener();
        var uninstaller = Path.Combine(shell.Folder, "Photo Forge", "unins000.exe");
        await using var programs = await InstalledPrograms(
            ("1004", "Photo Forge", "1.9.4", uninstaller), ("1001", "Pixel Notes", "1.4.0", uninstaller), ("1006", "Video Cutter", "4.0.3", uninstaller));

        Assert.Equal("Photo Forge,Pixel Notes", Names(ViewModel<LibraryPageViewModel>().Categories.ElementAt(1)));
        // An expired trial offers the shop only, even when the product is installed.
        Assert.IsType<ToShopPageLibraryItemAction>(Assert.Single(Item("Video Cutter").GetActions()));

        var recorder = Services.GetRequiredService<IExceptionRecorder>();
        recorder.Clear();
        var start = Action<StartLibraryItemAction>("Photo Forge");
        await start.Execute(Services);
        Assert.IsType<LicenseTokenException>(recorder.FirstException);
        Assert.False(start.IsRunning);
        Assert.Empty(shell.Calls);
        recorder.Clear();

        await Action<RemoveLibraryItemAction>("Photo Forge").Execute(Services);
        Assert.Equal(uninstaller, await shell.Next());
        await Action<UpdateLibraryItemAction>("Pixel Notes").Execute(Services);
        var setup = await shell.Next();
        Assert.StartsWith("Stand-in setup file for Pixel Notes 1.4.2", await File.ReadAllTextAsync(setup));
        File.Delete(setup);
        await Settled("Pixel Notes");
        await Settled("Photo Forge");
    }

    /// <summary>Waits until the item's actions are at rest again and the queue has run empty.</summary>
    private Task Settled(string name) => Until(() =>
        !Item(name).GetActions().ContainsAnyRunningAction() && Services.GetRequiredService<ILibraryItemQueue>().Ids.Count == 0);

    private static async Task Until(Func<bool> condition)
    {
        for (var i = 0; i < 300 && !condition(); i++)
            await Task.Delay(100);
        Assert.True(condition());
    }

    /// <summary>Writes the platform stand-in's installed programs and reloads the library; disposing removes them again.</summary>
    private async Task<IAsyncDisposable> InstalledPrograms(params (string Id, string Name, string Version, string Uninstaller)[] programs)
    {
        var path = Path.Combine(Environment.GetFolderPath(Environment.SpecialFolder.UserProfile), ".pelmerel", "installed-programs.json");
        Directory.CreateDirectory(Path.GetDirectoryName(path)!);
        await File.WriteAllTextAsync(path, System.Text.Json.JsonSerializer.Serialize(programs.Select(p => new
        {
            id = $"{{pelmerel-{p.Id}}}_is1", displayName = p.Name, displayVersion = p.Version,
            installLocation = Path.GetDirectoryName(p.Uninstaller), uninstallString = $"\"{p.Uninstaller}\"",
        })));
        await Library.Reload();
        return new Cleanup(async () =>
        {
            File.Delete(path);
            await Library.Reload();
        });
    }

    private sealed class Cleanup(Func<Task> action) : IAsyncDisposable
    {
        public async ValueTask DisposeAsync() => await action();
    }
}
