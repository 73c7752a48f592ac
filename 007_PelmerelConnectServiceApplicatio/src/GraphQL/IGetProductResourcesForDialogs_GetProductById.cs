/*
 * Dialog data for one product: Name and Eula text plus Icon and Poster images, all declared
 * non-nullable.
 */
using StrawberryShake;

namespace Pelmerel.Connect.Service.Application.GraphQL;

[global::System.CodeDom.Compiler.GeneratedCodeAttribute("StrawberryShake", "15.0.0.0")]
public interface IGetProductResourcesForDialogs_GetProductById
{
    global::System.String Name { get; }
    global::System.String Eula { get; }
    global::Pelmerel.Connect.Service.Application.GraphQL.IGetProductResourcesForDialogs_GetProductById_Icon Icon { get; }
    global::Pelmerel.Connect.Service.Application.GraphQL.IGetProductResourcesForDialogs_GetProductById_Poster Poster { get; }
}
