/*
 * Holds only the product's Poster, so this result carries nothing else about the product.
 */
using StrawberryShake;

namespace Pelmerel.Connect.Service.Application.GraphQL;

[global::System.CodeDom.Compiler.GeneratedCodeAttribute("StrawberryShake", "15.0.0.0")]
public interface IGetProductPosterById_GetProductById
{
    global::Pelmerel.Connect.Service.Application.GraphQL.IGetProductPosterById_GetProductById_Poster Poster { get; }
}
