/*
 * The acquire-option rules of the shop item page (007 GraphQL/Fragments/AcquireOptions and
 * Pages/Shop/AcquireOptions): which option kinds of a product become which options, which buttons
 * (actions) they carry, and when the add-to-cart button is offered. The products hold option kinds
 * the stand-in's catalogue does not all hold; the stand-in's shapes write them as the gateway does,
 * and a loopback gateway answers the shop item page with them.
 */
using System.Text.Json;
using System.Text.Json.Nodes;
using Microsoft.AspNetCore.Http;
using Microsoft.Extensions.DependencyInjection;
using Microsoft.Extensions.Logging.Abstractions;
using Pelmerel.Connect.Service.Application.Pages.Shop.AcquireOptions;
using Pelmerel.Connect.Service.Application.Pages.Shop.Item;
using Pelmerel.Connect.Service.Application.Types.Actions;

namespace Pelmerel.Connect.Tests.Application;

[Collection("service")]
public class AcquireOptionRulesTests
{
    private static readonly Dictionary<string, string> Products = new()
    {
        ["9001"] = """
            [{"type":"FreeAcquireOption"},{"type":"TrialAcquireOption"},{"type":"PerpetualPurchaseOption","text":"Buy","price":10},
             {"type":"PermanentDiscountPurchaseOption","text":"Buy","price":5,"originalPrice":10},
             {"type":"UpgradeDiscountPurchaseOption","text":"Upgrade","price":6,"originalPrice":10},
             {"type":"PreOrderDiscountPurchaseOption","text":"Pre-order","price":8,"originalPrice":10},
             {"type":"FullDiscountPurchaseOption","price":0,"originalPrice":10},
             {"type":"SelectPurchaseOption","options":[{"type":"MonthlySubscriptionPurchaseOption","text":"Monthly","price":1},
               {"type":"AnnualSubscriptionDiscountPurchaseOption","text":"Yearly","price":9,"originalPrice":12}]},
             {"type":"CollectionAcquireOption"}]
            """,
        ["9002"] = """[{"type":"FreeAcquireOption"}]""",
        ["9003"] = """[{"type":"PerpetualPurchaseOption","text":"Buy","price":10},{"type":"UpgradeDiscountPurchaseOption","text":"Upgrade","price":6,"originalPrice":10}]""",
        ["9004"] = """[{"type":"MonthlySubscriptionPurchaseOption","text":"Monthly","price":1}]""",
    };

    private static string Answer(string body)
    {
        var store = new Backend.Store(Path.Combine(AppContext.BaseDirectory, "data.json"), TimeSpan.FromHours(1), NullLogger.Instance);
        var id = JsonDocument.Parse(body).RootElement.GetProperty("variables").EnumerateObject().First().Value.GetString()!;
        var product = new JsonObject
        {
            ["id"] = id, ["name"] = $"Product {id}", ["releaseDate"] = "2025-01-01", ["os"] = new JsonArray("windows"),
            ["publisher"] = "Pelmerel", ["developer"] = "Pelmerel", ["newsletter"] = id == "9002", ["acquire"] = JsonNode.Parse(Products[id]),
        };
        var http = new DefaultHttpContext { Request = { Scheme = "http", Host = new HostString("127.0.0.1") } };
        return new JsonObject { ["data"] = new JsonObject { ["getProductById"] = new Backend.Shapes(store, http.Request, null).Product(product) } }.ToJsonString();
    }

    [Fact]
    public async Task Each_option_kind_becomes_its_option_with_its_buttons()
    {
        await using var gateway = await LoopbackServer.StartAsync(async (context, body) =>
        {
            context.Response.ContentType = "application/json";
            await context.Response.WriteAsync(Answer(body));
        });
        using var host = ServiceFixture.BuildHost(gateway.Address);
        using var scope = host.Services.CreateScope();
        async Task<ShopItemViewModel> ItemAsync(string id)
        {
            var item = scope.ServiceProvider.GetRequiredService<ShopItemViewModel>();
            item.ShopItemId = ShopItemId.Parse(id);
            await item.UpdateCommand.Execute();
            return item;
        }

        var all = await ItemAsync("9001");
        Assert.Equal([typeof(FreeAcquireOption), typeof(TrialAcquireOption), typeof(PurchaseOption), typeof(DiscountedPurchaseOption),
                typeof(DiscountedPurchaseOption), typeof(DiscountedPurchaseOption), typeof(FullDiscountedPurchaseOption),
                typeof(SelectPurchaseOption), typeof(CollectionAcquireOption)],
            all.AcquireOptions.Select(o => o.GetType()));
        // Free, trial, full discount and collection add to the library through an API call; the purchases open the shop.
        Assert.Equal([typeof(ApiCallAction), typeof(ApiCallAction), typeof(OpenUriAction), typeof(OpenUriAction), typeof(OpenUriAction),
                typeof(OpenUriAction), typeof(ApiCallAction), typeof(OpenUriAction), typeof(ApiCallAction)],
            all.AcquireOptions.Select(o => Assert.Single(o.Actions).GetType()));
        var options = all.AcquireOptions.ToList();
        Assert.Equal(["Buy", "Buy", ""], options.Skip(2).Take(3).Select(o => ((PurchaseOption)o).Text));
        var upgrade = (DiscountedPurchaseOption)options[4];
        Assert.Equal(("€6.00", "€10.00", "-40%"), (upgrade.Price, upgrade.OriginalPrice, upgrade.DiscountPercentage));
        var select = (ISelectPurchaseOption)options[7];
        Assert.Equal([typeof(SubscriptionPurchaseOption), typeof(DiscountedSubscriptionPurchaseOption)], select.PurchaseOptions.Select(o => o.GetType()));
        Assert.Same(select.PurchaseOptions[0], select.SelectedPurchaseOption);
        select.SelectedPurchaseOption = select.PurchaseOptions[1];
        Assert.Equal("Yearly", Assert.Single(select.Actions).Text);
        Assert.False(all.SupportsAddToCart);

        Assert.IsType<SubscribedToNewsletterAction>(Assert.Single(Assert.Single((await ItemAsync("9002")).AcquireOptions).Actions));
        Assert.True((await ItemAsync("9003")).SupportsAddToCart);
        Assert.False((await ItemAsync("9004")).SupportsAddToCart);
    }
}
