/*
 * The cart mapping rules (007 ShoppingCartMapper, through the cart query): totals, quantity and each
 * position's prices come over as the gateway formats them, absent discounts become empty strings,
 * and the product keeps only its id, name and icon. The carts are written by the stand-in's shapes
 * and answered by a loopback gateway.
 */
using System.Text.Json.Nodes;
using MediatR;
using Microsoft.AspNetCore.Http;
using Microsoft.Extensions.DependencyInjection;
using Microsoft.Extensions.Logging.Abstractions;
using Pelmerel.Connect.Service.Application.Types;
using Pelmerel.Connect.Service.Application.ViewModels.ShoppingCartView;

namespace Pelmerel.Connect.Tests.Application;

[Collection("service")]
public class CartMappingRulesTests
{
    [Fact]
    public async Task A_cart_maps_its_totals_and_positions_with_absent_discounts_as_empty_strings()
    {
        var account = new Backend.Account { Email = "cart@example.com", Password = "-" };
        await using var gateway = await LoopbackServer.StartAsync(async (context, _) =>
        {
            var store = new Backend.Store(Path.Combine(AppContext.BaseDirectory, "data.json"), TimeSpan.FromHours(1), NullLogger.Instance);
            var http = new DefaultHttpContext { Request = { Scheme = "http", Host = new HostString("127.0.0.1") } };
            var user = Backend.Shapes.UserObject(account);
            user["shoppingCart"] = new Backend.Shapes(store, http.Request, account).Cart(account);
            context.Response.ContentType = "application/json";
            await context.Response.WriteAsync(new JsonObject { ["data"] = new JsonObject { ["user"] = user } }.ToJsonString());
        });
        using var host = ServiceFixture.BuildHost(gateway.Address);
        var sender = host.Services.GetRequiredService<ISender>();

        account.Cart["1007"] = 2;
        account.Cart["1004"] = 1;
        var mapped = await sender.Send(new GetCartForCurrentUserQuery());

        Assert.Equal(("€189.97", "€109.97", 3), (mapped.Total, mapped.TotalDiscounted, mapped.TotalQuantity));
        Assert.Equal([("€139.98", "€59.98", "€80.00"), ("€49.99", "", "")],
            mapped.Positions.Select(p => (p.TotalPrice, p.TotalDiscountedPrice, p.Discount)));
        var product = mapped.Positions.First().Product;
        Assert.Equal(("1007", "Photo Forge 2", "http://127.0.0.1/images/icon/1007.svg"), (product.Id.Value, product.Name, product.Icon));
        Assert.Equal(("", "", DiscountType.None), (product.Price, product.OriginalPrice, product.DiscountType));

        account.Cart.Remove("1007");
        Assert.Equal("", (await sender.Send(new GetCartForCurrentUserQuery())).TotalDiscounted);
    }
}
