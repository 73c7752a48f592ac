/*
 * A richer product shape that adds Claim, HeroBackground and ClearArtBackground to Id, Name,
 * IsOwned and Poster. Like the plain product shape, it gets its acquire options through
 * IProductAcquireOptionFragment.
 */
using StrawberryShake;

namespace Pelmerel.Connect.Service.Application.GraphQL;

[global::System.CodeDom.Compiler.GeneratedCodeAttribute("StrawberryShake", "15.0.0.0")]
public interface IGetHomeScreen_Home_Items_Products_1 : global::Pelmerel.Connect.Service.Application.GraphQL.IProductAcquireOptionFragment
{
    global::System.String Id { get; }
    global::System.String Name { get; }
    global::System.Boolean? IsOwned { get; }
    /// <summary>
    /// Claim is nullable here but non-nullable in the _3 and _4 shapes, so code handling several
    /// shapes must allow null.
    /// </summary>
    global::System.String? Claim { get; }
    global::Pelmerel.Connect.Service.Application.GraphQL.IGetHomeScreen_Home_Items_Products_Poster_1 Poster { get; }
    global::Pelmerel.Connect.Service.Application.GraphQL.IGetHomeScreen_Home_Items_Products_HeroBackground HeroBackground { get; }
    global::Pelmerel.Connect.Service.Application.GraphQL.IGetHomeScreen_Home_Items_Products_ClearArtBackground ClearArtBackground { get; }
}
