/*
 * A related product listed inside a shop page information entry, with Id and Name for linking and
 * a Poster whose Uri may be null.
 */
using StrawberryShake;

namespace Pelmerel.Connect.Service.Application.GraphQL;

[global::System.CodeDom.Compiler.GeneratedCodeAttribute("StrawberryShake", "15.0.0.0")]
public interface IGetShopItem_GetProductById_Information_Products
{
    global::System.String Id { get; }
    global::System.String Name { get; }
    global::Pelmerel.Connect.Service.Application.GraphQL.IGetShopItem_GetProductById_Information_Products_Poster Poster { get; }
}
