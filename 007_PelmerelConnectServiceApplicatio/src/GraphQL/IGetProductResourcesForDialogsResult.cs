/*
 * Top of the dialog result, exposing the product through GetProductById.
 */
using StrawberryShake;

namespace Pelmerel.Connect.Service.Application.GraphQL;

[global::System.CodeDom.Compiler.GeneratedCodeAttribute("StrawberryShake", "15.0.0.0")]
public interface IGetProductResourcesForDialogsResult
{
    global::Pelmerel.Connect.Service.Application.GraphQL.IGetProductResourcesForDialogs_GetProductById GetProductById { get; }
}
