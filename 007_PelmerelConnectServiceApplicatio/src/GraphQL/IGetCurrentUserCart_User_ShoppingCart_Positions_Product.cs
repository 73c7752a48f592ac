/*
 * Describes the product on one cart position by Id and Name, with an Icon and the list of ways to
 * acquire it.
 */
using StrawberryShake;

namespace Pelmerel.Connect.Service.Application.GraphQL;

[global::System.CodeDom.Compiler.GeneratedCodeAttribute("StrawberryShake", "15.0.0.0")]
public interface IGetCurrentUserCart_User_ShoppingCart_Positions_Product
{
    global::System.String Id { get; }

    global::System.String Name { get; }

    /// <summary>
    /// Icon and AcquireOptions are typed with the IAddProductToCart_ shapes, so cart data and
    /// add-to-cart data share these element types.
    /// </summary>
    global::Pelmerel.Connect.Service.Application.GraphQL.IAddProductToCart_AddProductToShoppingCart_Positions_Product_Icon Icon { get; }

    global::System.Collections.Generic.IReadOnlyList<global::Pelmerel.Connect.Service.Application.GraphQL.IAddProductToCart_AddProductToShoppingCart_Positions_Product_AcquireOptions> AcquireOptions { get; }
}
