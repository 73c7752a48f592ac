/*
 * Poster of a related product in an information entry; the nullable Uri means it may be missing.
 */
using StrawberryShake;

namespace Pelmerel.Connect.Service.Application.GraphQL;

[global::System.CodeDom.Compiler.GeneratedCodeAttribute("StrawberryShake", "15.0.0.0")]
public interface IGetShopItem_GetProductById_Information_Products_Poster
{
    global::System.Uri? Uri { get; }
}
