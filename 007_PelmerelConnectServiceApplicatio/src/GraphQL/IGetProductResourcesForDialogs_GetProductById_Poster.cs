/*
 * Poster image of a product dialog; Uri is non-nullable.
 */
using StrawberryShake;

namespace Pelmerel.Connect.Service.Application.GraphQL;

[global::System.CodeDom.Compiler.GeneratedCodeAttribute("StrawberryShake", "15.0.0.0")]
public interface IGetProductResourcesForDialogs_GetProductById_Poster
{
    global::System.Uri Uri { get; }
}
