/*
 * Poster of a library product; Uri is non-nullable.
 */
using StrawberryShake;

namespace Pelmerel.Connect.Service.Application.GraphQL;

[global::System.CodeDom.Compiler.GeneratedCodeAttribute("StrawberryShake", "15.0.0.0")]
public interface IGetLibraryItems_User_Products_Poster
{
    global::System.Uri Uri { get; }
}
