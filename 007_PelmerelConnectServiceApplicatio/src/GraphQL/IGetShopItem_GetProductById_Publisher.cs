/*
 * Name of one publisher of a shop page product.
 */
using StrawberryShake;

namespace Pelmerel.Connect.Service.Application.GraphQL;

[global::System.CodeDom.Compiler.GeneratedCodeAttribute("StrawberryShake", "15.0.0.0")]
public interface IGetShopItem_GetProductById_Publisher
{
    global::System.String Name { get; }
}
