/*
 * Top of the library result, exposing the User whose Products make up the library.
 */
using StrawberryShake;

namespace Pelmerel.Connect.Service.Application.GraphQL;

[global::System.CodeDom.Compiler.GeneratedCodeAttribute("StrawberryShake", "15.0.0.0")]
public interface IGetLibraryItemsResult
{
    global::Pelmerel.Connect.Service.Application.GraphQL.IGetLibraryItems_User User { get; }
}
