/*
 * Top of the shop listing result, holding GetProducts as a read-only list in the order the
 * response gives.
 */
using StrawberryShake;

namespace Pelmerel.Connect.Service.Application.GraphQL;

[global::System.CodeDom.Compiler.GeneratedCodeAttribute("StrawberryShake", "15.0.0.0")]
public interface IGetShopResult
{
    global::System.Collections.Generic.IReadOnlyList<global::Pelmerel.Connect.Service.Application.GraphQL.IGetShop_GetProducts> GetProducts { get; }
}
