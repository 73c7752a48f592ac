/*
 * Original price of a shop page acquire option, as Formatted text only.
 */
using StrawberryShake;

namespace Pelmerel.Connect.Service.Application.GraphQL;

[global::System.CodeDom.Compiler.GeneratedCodeAttribute("StrawberryShake", "15.0.0.0")]
public interface IGetShopItem_GetProductById_AcquireOptions_OriginalPrice
{
    global::System.String Formatted { get; }
}
