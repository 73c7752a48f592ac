/*
 * One product in the shop listing with Id, Name, Poster and its list of acquire options.
 */
using StrawberryShake;

namespace Pelmerel.Connect.Service.Application.GraphQL;

[global::System.CodeDom.Compiler.GeneratedCodeAttribute("StrawberryShake", "15.0.0.0")]
public interface IGetShop_GetProducts
{
    global::System.String Id { get; }
    global::System.String Name { get; }
    global::Pelmerel.Connect.Service.Application.GraphQL.IGetShop_GetProducts_Poster Poster { get; }
    /// <summary>
    /// AcquireOptions is a list, so a product may offer several ways to acquire it, or none.
    /// </summary>
    global::System.Collections.Generic.IReadOnlyList<global::Pelmerel.Connect.Service.Application.GraphQL.IGetShop_GetProducts_AcquireOptions> AcquireOptions { get; }
}
