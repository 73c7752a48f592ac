/*
 * Top of the licence result, exposing the product through GetProductById, which holds the Eula
 * text.
 */
using StrawberryShake;

namespace Pelmerel.Connect.Service.Application.GraphQL;

[global::System.CodeDom.Compiler.GeneratedCodeAttribute("StrawberryShake", "15.0.0.0")]
public interface IGetLibraryItemEulaResult
{
    global::Pelmerel.Connect.Service.Application.GraphQL.IGetLibraryItemEula_GetProductById GetProductById { get; }
}
