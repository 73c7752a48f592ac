/*
 * Current price of a cart product's acquire option, exposed only as Formatted display text.
 */
using StrawberryShake;

namespace Pelmerel.Connect.Service.Application.GraphQL;

[global::System.CodeDom.Compiler.GeneratedCodeAttribute("StrawberryShake", "15.0.0.0")]
public interface IGetCurrentUserCart_User_ShoppingCart_Positions_Product_AcquireOptions_Price
{
    global::System.String Formatted { get; }
}
