/*
 * Converts gateway cart fragments into the app's Cart and CartPosition models. The public cart
 * mapper sends each position through the private position mapper, and nullable strings become
 * empty strings.
 */
using Pelmerel.Connect.Service.Application.Domain.DTO;
using Pelmerel.Connect.Service.Application.GraphQL;
using Pelmerel.Connect.Service.Application.Pages.Shop.Item;
using Pelmerel.Connect.Service.Application.Types;

namespace Pelmerel.Connect.Service.Application.ViewModels.ShoppingCartView;

internal static class ShoppingCartMapper
{
    public static Cart MapTo(this IShoppingCartFragment cart)
    {
        return new Cart
        {
            TotalDiscounted = cart.TotalDiscounted ?? string.Empty,
            Total = cart.Total,
            TotalQuantity = cart.TotalQuantity,
            Positions = cart.Positions.Select(position => position.MapTo()),
        };
    }

    private static CartPosition MapTo(this IShoppingCartPositionFragment position)
    {
        return new CartPosition
        {
            Product = new Product
            {
                Id = ShopItemId.Parse(position.Product.Id),
                Icon = position.Product.Icon?.Uri.ToString() ?? string.Empty,
                Name = position.Product.Name,
                Price = string.Empty,
                OriginalPrice = string.Empty,
                DiscountInPercent = string.Empty,
                DiscountType = DiscountType.None,
            },
            TotalPrice = position.TotalPrice,
            TotalDiscountedPrice = position.TotalDiscountedPrice ?? string.Empty,
            Discount = position.Discount ?? string.Empty,
        };
    }
}
