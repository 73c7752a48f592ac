/*
 * Hero background of a shop page product; Uri is non-nullable.
 */
using StrawberryShake;

namespace Pelmerel.Connect.Service.Application.GraphQL;

[global::System.CodeDom.Compiler.GeneratedCodeAttribute("StrawberryShake", "15.0.0.0")]
public interface IGetShopItem_GetProductById_HeroBackground
{
    global::System.Uri Uri { get; }
}
