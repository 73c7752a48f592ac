/*
 * Download link of a library product with its Version string, both declared non-nullable.
 */
using StrawberryShake;

namespace Pelmerel.Connect.Service.Application.GraphQL;

[global::System.CodeDom.Compiler.GeneratedCodeAttribute("StrawberryShake", "15.0.0.0")]
public interface IGetLibraryItems_User_Products_ProductDownload
{
    global::System.Uri Uri { get; }
    global::System.String Version { get; }
}
