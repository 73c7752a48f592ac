/*
 * Original price of a cart acquire option before any discount, exposed only as Formatted text.
 */
using StrawberryShake;

namespace Pelmerel.Connect.Service.Application.GraphQL;

[global::System.CodeDom.Compiler.GeneratedCodeAttribute("StrawberryShake", "15.0.0.0")]
public interface IGetCurrentUserCart_User_ShoppingCart_Positions_Product_AcquireOptions_OriginalPrice
{
    global::System.String Formatted { get; }
}
