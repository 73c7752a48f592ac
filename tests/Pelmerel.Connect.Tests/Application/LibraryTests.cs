/*
 * The library as the library page shows it, loaded from the gateway stand-in of ServiceFixture:
 * the categories All, Installed, ActiveTrial and ExpiredTrial with their filters and sort orders
 * (stored per user), the items' properties kept for the offline library, the library events, and
 * the licence rules that decide which actions an item offers.
 */
using Microsoft.Extensions.DependencyInjection;
using Microsoft.Extensions.Localization;
using Pelmerel.Connect.Service.Application;
using Pelmerel.Connect.Service.Application.Libraries;
using Pelmerel.Connect.Service.Application.Libraries.Categories;
using Pelmerel.Connect.Service.Application.Libraries.ConnectLibrary.Actions;
using Pelmerel.Connect.Service.Application.Libraries.Items.Actions;
using Pelmerel.Connect.Service.Application.Events;
using Pelmerel.Connect.Service.Application.Libraries.Events;
using Pelmerel.Connect.Service.Application.Libraries.Items.Offline;
using Pelmerel.Connect.Service.Application.Pages.Library;
using Pelmerel.Connect.Shared.ExceptionHandling;

namespace Pelmerel.Connect.Tests.Application;

[Collection("service")]
public class LibraryTests(ServiceFixture fixture)
{
    private List<LibraryCategoryViewModel> Categories() =>
        ActivatorUtilities.CreateInstance<LibraryPageViewModel>(fixture.Services).Categories.ToList();

    private static string Names(LibraryCategoryViewModel category) => string.Join(",", category.Items.Select(item => item.Name));

    [Fact]
    public void Library_page_lists_the_categories_in_default_order_with_their_items()
    {
        var localizer = fixture.Services.GetRequiredService<IStringLocalizer<App>>();
        var categories = Categories();

        Assert.Equal(
            new[] { "All", "Installed", "ActiveTrial", "ExpiredTrial" }.Select(id => localizer[$"Page.Collection.Section.{id}"].Value),
            categories.Select(category => category.Name));
        Assert.Equal(["Anvil,Bolt,Crane", "Anvil", "Drill,Forge", "Easel,Gauge"], categories.Select(Names));
        Assert.All(categories, category => Assert.Equal(Order.AlphabeticalAscending, category.CurrentOrder));
    }

    [Theory]
    [InlineData(0, Order.AlphabeticalDescending, "Crane,Bolt,Anvil")]
    [InlineData(0, Order.DateAddedDescending, "Bolt,Anvil,Crane")]
    [InlineData(2, Order.DateAddedDescending, "Forge,Drill")]
    [InlineData(3, Order.DateAddedDescending, "Gauge,Easel")]
    public void A_category_order_is_stored_for_the_user_and_sorts_its_items(int index, Order order, string expected)
    {
        Categories()[index].CurrentOrder = order;
        try
        {
            var reloaded = Categories()[index];
            Assert.Equal(order, reloaded.CurrentOrder);
            Assert.Equal(expected, Names(reloaded));
        }
        finally
        {
            Categories()[index].CurrentOrder = Order.AlphabeticalAscending;
        }
    }

    [Fact]
    public async Task A_changed_item_property_is_stored_for_the_offline_library()
    {
        var storage = fixture.Services.GetRequiredService<IOfflineStorage>();
        var provider = new LibraryProviderId(Guid.NewGuid());
        var item = Item("Anvil");
        string? stored = null;
        foreach (var value in new[] { "1.0", "1.1" })
            await storage.Write(provider, [item], (_, properties) => properties["Version"] = value);

        await storage.Load(provider, row => { stored = row.Properties["Version"]; return item; });

        Assert.Equal("1.1", stored);
    }

    [Fact]
    public async Task A_library_event_still_arrives_after_a_subscriber_failed()
    {
        var hub = fixture.Services.GetRequiredService<IEventHub<LibraryEvent>>();
        var recorder = fixture.Services.GetRequiredService<IExceptionRecorder>();
        var arrived = new TaskCompletionSource();
        IEventHub<LibraryEvent>.OnEventHandler failing = _ => throw new InvalidOperationException("A subscriber failed.");
        IEventHub<LibraryEvent>.OnEventHandler receiving = _ => arrived.TrySetResult();
        hub.OnEvent += failing;
        try
        {
            await hub.SendLibraryItemsAddedEvent();
            for (var i = 0; i < 50 && recorder.FirstException is null; i++)
                await Task.Delay(100);
            hub.OnEvent -= failing;
            hub.OnEvent += receiving;

            await hub.SendLibraryItemsAddedEvent();

            await arrived.Task.WaitAsync(TimeSpan.FromSeconds(5));
            Assert.Equal("A subscriber failed.", recorder.FirstException?.Message);
        }
        finally
        {
            hub.OnEvent -= failing;
            hub.OnEvent -= receiving;
            recorder.Clear();
        }
    }

    [Theory]
    [InlineData("Bolt", true)]   // subscription that runs for 300 more days
    [InlineData("Drill", true)]  // trial that runs for 7 more days
    [InlineData("Crane", false)] // no licence
    public void Only_a_valid_licence_lets_an_item_be_installed(string name, bool installable)
    {
        var item = Item(name);

        Assert.Equal(installable, item.GetActions().OfType<InstallationSetupLibraryItemAction>().Single().CanExecute);
    }

    [Fact]
    public void An_expired_trial_offers_only_the_shop_page()
    {
        Assert.All(["Easel", "Gauge"], name =>
            Assert.IsType<ToShopPageLibraryItemAction>(Assert.Single(Item(name).GetActions(ActionScope.Any))));
    }

    private Service.Application.Libraries.Items.LibraryItem Item(string name) =>
        fixture.Services.GetRequiredService<ILibraryManager>().Items.Single(item => item.Name == name);
}
