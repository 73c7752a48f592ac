/*
 * Product shape that declares its own AcquireOptions and Predecessors lists instead of inheriting
 * IProductAcquireOptionFragment, alongside Id, Name, IsOwned, Claim and three images.
 */
using StrawberryShake;

namespace Pelmerel.Connect.Service.Application.GraphQL;

[global::System.CodeDom.Compiler.GeneratedCodeAttribute("StrawberryShake", "15.0.0.0")]
public interface IGetHomeScreen_Home_Items_Products_2
{
    global::System.String Id { get; }
    global::System.String Name { get; }
    global::System.Boolean? IsOwned { get; }
    global::System.String? Claim { get; }
    /// <summary>
    /// Poster_2 declares its Uri non-nullable, while Poster and Poster_1 declare theirs nullable,
    /// so the three poster shapes differ in what they promise.
    /// </summary>
    global::Pelmerel.Connect.Service.Application.GraphQL.IGetHomeScreen_Home_Items_Products_Poster_2 Poster { get; }
    global::Pelmerel.Connect.Service.Application.GraphQL.IGetHomeScreen_Home_Items_Products_HeroBackground_1 HeroBackground { get; }
    global::Pelmerel.Connect.Service.Application.GraphQL.IGetHomeScreen_Home_Items_Products_ClearArtBackground_1 ClearArtBackground { get; }
    global::System.Collections.Generic.IReadOnlyList<global::Pelmerel.Connect.Service.Application.GraphQL.IGetHomeScreen_Home_Items_Products_AcquireOptions_1> AcquireOptions { get; }
    /// <summary>
    /// Each predecessor carries only Name, nullable IsOwned and a Poster, with no Id.
    /// </summary>
    global::System.Collections.Generic.IReadOnlyList<global::Pelmerel.Connect.Service.Application.GraphQL.IGetHomeScreen_Home_Items_Products_Predecessors> Predecessors { get; }
}
