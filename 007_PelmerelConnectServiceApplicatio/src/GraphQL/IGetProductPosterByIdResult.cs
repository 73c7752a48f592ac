/*
 * Top of the poster result, exposing the product through GetProductById.
 */
using StrawberryShake;

namespace Pelmerel.Connect.Service.Application.GraphQL;

[global::System.CodeDom.Compiler.GeneratedCodeAttribute("StrawberryShake", "15.0.0.0")]
public interface IGetProductPosterByIdResult
{
    global::Pelmerel.Connect.Service.Application.GraphQL.IGetProductPosterById_GetProductById GetProductById { get; }
}
