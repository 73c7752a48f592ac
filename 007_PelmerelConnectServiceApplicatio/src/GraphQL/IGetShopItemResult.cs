/*
 * Top of the shop page result, exposing the product through GetProductById.
 */
using StrawberryShake;

namespace Pelmerel.Connect.Service.Application.GraphQL;

[global::System.CodeDom.Compiler.GeneratedCodeAttribute("StrawberryShake", "15.0.0.0")]
public interface IGetShopItemResult
{
    global::Pelmerel.Connect.Service.Application.GraphQL.IGetShopItem_GetProductById GetProductById { get; }
}
