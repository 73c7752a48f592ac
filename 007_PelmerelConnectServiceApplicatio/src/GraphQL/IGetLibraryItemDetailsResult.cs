/*
 * Top of the library details result, exposing the looked-up product through GetProductById.
 */
using StrawberryShake;

namespace Pelmerel.Connect.Service.Application.GraphQL;

[global::System.CodeDom.Compiler.GeneratedCodeAttribute("StrawberryShake", "15.0.0.0")]
public interface IGetLibraryItemDetailsResult
{
    global::Pelmerel.Connect.Service.Application.GraphQL.IGetLibraryItemDetails_GetProductById GetProductById { get; }
}
