/*
 * The cart and redeem-code jobs through the running service and the backend stand-in: adding to the
 * cart (a second product adds a position), the cart coming back in a fresh scope as after a restart,
 * removing a product, checking out (unpaid: the cart stays and the library gets nothing), and the
 * redeem-code dialog's view model with an empty, an unknown and a valid code. The scopes are pages on
 * a shop item, with no browser attached.
 */
using Microsoft.AspNetCore.Components;
using Microsoft.AspNetCore.Components.Routing;
using Microsoft.Extensions.DependencyInjection;
using Pelmerel.Connect.Service.Application.Dialogs.RedeemCode;
using Pelmerel.Connect.Service.Application.Libraries;
using Pelmerel.Connect.Service.Application.Pages.Shop.Item;
using Pelmerel.Connect.Service.Application.Services.ShoppingCart;
using Pelmerel.Connect.Service.Application.Types;

namespace Pelmerel.Connect.Tests.Jobs;

[Collection("program")]
public class CartTests(ProgramFixture fixture)
{
    private ICartService Cart(IServiceScope scope)
    {
        ((IHostEnvironmentNavigationManager)scope.ServiceProvider.GetRequiredService<NavigationManager>())
            .Initialize("http://127.0.0.1/", "http://127.0.0.1/shop/item/1007");
        return scope.ServiceProvider.GetRequiredService<ICartService>();
    }

    private static IEnumerable<(string, string)> Positions(ICartService cart) =>
        cart.Cart!.Positions.Select(p => (p.Product.Name, p.TotalDiscountedPrice is "" ? p.TotalPrice : p.TotalDiscountedPrice));

    [Fact]
    public async Task Products_added_to_the_cart_come_back_after_a_restart_and_leave_it_when_removed()
    {
        await using var scope = await Shopper.SignInNewAsync(fixture);
        try
        {
            var cart = Cart(scope);
            await cart.AddProduct(ShopItemId.Parse("1007"));
            Assert.Equal([("Photo Forge 2", "€29.99")], Positions(cart));
            await cart.AddProduct(ShopItemId.Parse("1008"));
            Assert.Equal((2, "€69.98"), (cart.Cart!.TotalQuantity, cart.Cart.TotalDiscounted));

            using var restarted = fixture.Service.Services.CreateScope();
            var again = Cart(restarted);
            await again.Refresh();
            Assert.Equal(Positions(cart).Order(), Positions(again).Order());

            await again.RemoveProduct(ShopItemId.Parse("1008"));
            Assert.Equal([("Photo Forge 2", "€29.99")], Positions(again));
            Assert.Equal((1, "€69.99", "€29.99"), (again.Cart!.TotalQuantity, again.Cart.Total, again.Cart.TotalDiscounted));
        }
        finally
        {
            await Shopper.SignOutAsync(fixture);
        }
    }

    [Fact]
    public async Task A_checkout_is_never_paid_so_the_cart_stays_and_the_library_gets_nothing()
    {
        using var opener = new RecordingShellOpener();
        await using var scope = await Shopper.SignInNewAsync(fixture);
        try
        {
            var cart = Cart(scope);
            await cart.AddProduct(ShopItemId.Parse("1004"));
            await cart.Checkout();

            Assert.Contains("/checkout/", await opener.Next());

            Assert.Equal([("Photo Forge", "€49.99")], Positions(cart));
            await fixture.Service.Services.GetRequiredService<ILibraryManager>().Reload();
            Assert.Empty(Shopper.Library(fixture));
        }
        finally
        {
            await Shopper.SignOutAsync(fixture);
        }
    }

    [Fact]
    public async Task A_redeem_code_is_checked_and_its_action_adds_its_products_to_the_library()
    {
        await using var scope = await Shopper.SignInNewAsync(fixture);
        try
        {
            var redeem = scope.ServiceProvider.GetRequiredService<RedeemCodeViewModel>();
            Assert.False(redeem.VerifyCodeCommand.CanExecute());

            redeem.Code = "NOPE-0000";
            await redeem.VerifyCodeCommand.Execute();
            Assert.Equal((MessageType.Error, "This code is not valid."), (redeem.Message.Type, redeem.Message.Text));
            Assert.False(redeem.HasAction);

            redeem.Code = "FREE-BUNDLE-0001";
            await redeem.VerifyCodeCommand.Execute();
            Assert.Equal(MessageType.Success, redeem.Message.Type);
            Assert.Equal(["Pixel Notes", "Tidy Disk"], redeem.Products.Select(p => p.ProductName));
            Assert.Empty(Shopper.Library(fixture));
            await redeem.ActionCommand.Execute();
            Assert.Equal(["1001", "1002"], Shopper.Library(fixture));
        }
        finally
        {
            await Shopper.SignOutAsync(fixture);
        }
    }
}
