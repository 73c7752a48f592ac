/*
 * Holds only the product's Eula text, declared non-nullable.
 */
using StrawberryShake;

namespace Pelmerel.Connect.Service.Application.GraphQL;

[global::System.CodeDom.Compiler.GeneratedCodeAttribute("StrawberryShake", "15.0.0.0")]
public interface IGetLibraryItemEula_GetProductById
{
    global::System.String Eula { get; }
}
