/*
 * Original price of a purchase option nested under a shop page acquire option, as Formatted text.
 */
using StrawberryShake;

namespace Pelmerel.Connect.Service.Application.GraphQL;

[global::System.CodeDom.Compiler.GeneratedCodeAttribute("StrawberryShake", "15.0.0.0")]
public interface IGetShopItem_GetProductById_AcquireOptions_PurchaseOptions_OriginalPrice
{
    global::System.String Formatted { get; }
}
