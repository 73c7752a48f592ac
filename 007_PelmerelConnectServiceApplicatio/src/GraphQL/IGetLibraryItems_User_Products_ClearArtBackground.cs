/*
 * Clear art image of a library product; Uri is nullable.
 */
using StrawberryShake;

namespace Pelmerel.Connect.Service.Application.GraphQL;

[global::System.CodeDom.Compiler.GeneratedCodeAttribute("StrawberryShake", "15.0.0.0")]
public interface IGetLibraryItems_User_Products_ClearArtBackground
{
    global::System.Uri? Uri { get; }
}
