/*
 * The shop jobs through the running service and the backend stand-in: the shop page's filters and
 * sort orders, the shop item page's content and priced options, acquiring a free or trial product,
 * and a free product for newsletter readers, whose opt-in dialog the test answers as the user would.
 */
using System.Text.Json.Nodes;
using Microsoft.Extensions.DependencyInjection;
using MudBlazor;
using Pelmerel.Connect.Service.Application.Pages.Shop.AcquireOptions;
using Pelmerel.Connect.Service.Application.Pages.Shop.Item;
using Pelmerel.Connect.Service.Application.Shop.Commands;
using MediatR;
using Pelmerel.Connect.Service.Application.Types;
using Pelmerel.Connect.Service.Application.Types.Actions;
using Pelmerel.Connect.Service.Application.ViewModels.ShopPage;

namespace Pelmerel.Connect.Tests.Jobs;

[Collection("program")]
public class ShopTests(ProgramFixture fixture)
{
    internal static async Task<ShopItemViewModel> ItemAsync(IServiceScope scope, string id)
    {
        var item = scope.ServiceProvider.GetRequiredService<ShopItemViewModel>();
        item.ShopItemId = ShopItemId.Parse(id);
        await item.UpdateCommand.Execute();
        return item;
    }

    private static async Task AcquireAsync(IServiceScope scope, string id)
    {
        var item = await ItemAsync(scope, id);
        var option = item.AcquireOptions.First(o => o is FreeAcquireOption or TrialAcquireOption);
        await item.ActionCommand.Execute(Assert.Single(option.Actions));
    }

    [Fact]
    public async Task The_shop_lists_what_the_stand_in_computes_for_each_filter_and_sort_order()
    {
        using var scope = fixture.Service.Services.CreateScope();
        var shop = scope.ServiceProvider.GetRequiredService<ShopPageViewModel>();
        await shop.InitializeCommand.Execute();
        Assert.Equal(["productivity", "graphics", "audio", "utilities"], shop.Tags.Select(t => t.Id));
        Assert.Equal(["windows", "macos", "android"], shop.OperatingSystems.Select(o => o.Id));

        foreach (var (sorting, tags, oss, by, direction) in new[]
                 {
                     ("AlphabeticalAscending", "", "", "NAME", "ASC"), ("AlphabeticalDescending", "", "", "NAME", "DESC"),
                     ("RatingDescending", "audio,utilities", "", "RATING", "DESC"), ("RatingAscending", "", "macos", "RATING", "ASC"),
                     ("", "audio", "macos", "RELEASE_DATE", "DESC"), ("", "", "", "RELEASE_DATE", "DESC"),
                 })
        {
            await shop.UpdateCommand.Execute(new ShopPageQuery(sorting, tags, oss));
            string[] selected = [.. tags.Split(',', StringSplitOptions.RemoveEmptyEntries), .. oss.Split(',', StringSplitOptions.RemoveEmptyEntries)];
            var answer = await Shopper.GatewayAsync(fixture, "GetShop", new()
                { ["tags"] = new JsonArray([.. selected.Select(s => JsonValue.Create(s))]), ["by"] = by, ["direction"] = direction });
            Assert.Equal(answer["getProducts"]!.AsArray().Select(p => (string)p!["name"]!), shop.Items.Select(i => i.Name));
            Assert.Equal(selected, shop.SelectedTags.Select(t => t.Id).Concat(shop.SelectedOperatingSystems.Select(o => o.Id)));
        }

        Assert.Equal(8, shop.Items.Count);
        var cutter = shop.Items.Single(i => i.Name == "Video Cutter");
        Assert.Equal(("€19.99", "€39.99", "-50%"), (cutter.Price, cutter.OriginalPrice, cutter.DiscountInPercent));
        Assert.Equal(DiscountType.Free, shop.Items.Single(i => i.Name == "Pixel Notes").DiscountType);
    }

    [Fact]
    public async Task The_item_page_shows_texts_media_ratings_similar_products_and_the_priced_options()
    {
        using var scope = fixture.Service.Services.CreateScope();
        var item = await ItemAsync(scope, "1006");

        Assert.Equal(("Video Cutter", "Pelmerel", "Half price in the spring sale."), (item.ProductName, item.CompanyName, item.Claim));
        Assert.Contains("licensed, not sold", item.Eula);
        Assert.Equal(["About", "Screenshots", "Similar products"], item.Information.Select(i => i.Title));
        Assert.Contains("without re-encoding", Assert.IsType<TextInformation>(item.Information[0]).Text);
        Assert.Equal(3, Assert.IsType<MediaInformation>(item.Information[1]).Items.Count);
        Assert.Equal(4, Assert.IsType<SimilarProductsInformation>(item.Information[2]).SimilarProducts.Count);
        Assert.Equal([5, 4, 3, 2, 1], item.Rating.Grouped.Select(g => g.Value));
        Assert.Equal(item.Rating.Total, item.Rating.Grouped.Sum(g => g.Amount));
        Assert.IsType<TrialAcquireOption>(item.AcquireOptions.First());
        var buy = Assert.IsType<DiscountedPurchaseOption>(item.AcquireOptions.Last());
        Assert.Equal(("€19.99", "€39.99", "-50%"), (buy.Price, buy.OriginalPrice, buy.DiscountPercentage));

        var select = Assert.IsAssignableFrom<ISelectPurchaseOption>(Assert.Single((await ItemAsync(scope, "1005")).AcquireOptions));
        Assert.Equal("€3.99", select.SelectedPurchaseOption.Price);
        var yearly = Assert.IsType<DiscountedSubscriptionPurchaseOption>(select.PurchaseOptions[1]);
        Assert.Equal(("€35.99", "€47.88", "-25%"), (yearly.Price, yearly.OriginalPrice, yearly.DiscountPercentage));
    }

    [Fact]
    public async Task A_free_or_a_trial_option_adds_the_product_to_the_library()
    {
        await using var scope = await Shopper.SignInNewAsync(fixture);
        try
        {
            Assert.Empty(Shopper.Library(fixture));
            await AcquireAsync(scope, "1001");
            await AcquireAsync(scope, "1006");
            Assert.Equal(["1001", "1006"], Shopper.Library(fixture));
        }
        finally
        {
            await Shopper.SignOutAsync(fixture);
        }
    }

    [Fact]
    public async Task A_free_product_for_newsletter_readers_is_added_once_the_user_opts_in()
    {
        await using var scope = await Shopper.SignInNewAsync(fixture);
        try
        {
            string? optIn = null;
            var shown = 0;
            scope.ServiceProvider.GetRequiredService<IDialogService>().DialogInstanceAddedAsync += dialog =>
            {
                shown++;
                dialog.Dismiss(optIn is null ? DialogResult.Cancel() : DialogResult.Ok(optIn));
                return Task.CompletedTask;
            };
            var item = await ItemAsync(scope, "1002");
            var action = Assert.IsType<SubscribedToNewsletterAction>(Assert.Single(Assert.IsType<FreeAcquireOption>(Assert.Single(item.AcquireOptions)).Actions));

            await item.ActionCommand.Execute(action);
            Assert.Empty(Shopper.Library(fixture));

            optIn = "Yes, send me the newsletter.";
            await item.ActionCommand.Execute(action);
            Assert.Equal(["1002"], Shopper.Library(fixture));
            Assert.Equal(2, shown);
        }
        finally
        {
            await Shopper.SignOutAsync(fixture);
        }
    }

    [Fact]
    public async Task The_item_links_are_built_for_the_product_and_handed_to_the_desktop()
    {
        using var opener = new RecordingShellOpener();
        await using var scope = fixture.Service.Services.CreateAsyncScope();
        var sender = scope.ServiceProvider.GetRequiredService<ISender>();

        await sender.Send(new OpenShopItemLinkCommand(ShopItemId.Parse("1003"), ShopItemLinkType.Support));
        await sender.Send(new OpenShopItemLinkCommand(ShopItemId.Parse("1003"), ShopItemLinkType.Manual));

        string[] lines = [await opener.Next(), await opener.Next()];
        Assert.All(["https://www.vendor.example/loc/support?product=1003", "https://www.vendor.example/loc/tutorials?product=1003"],
            link => Assert.Contains(lines, line => line.StartsWith(link)));
    }
}
