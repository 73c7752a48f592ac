/*
 * Install data of a library product as one StringData string, declared non-nullable.
 */
using StrawberryShake;

namespace Pelmerel.Connect.Service.Application.GraphQL;

[global::System.CodeDom.Compiler.GeneratedCodeAttribute("StrawberryShake", "15.0.0.0")]
public interface IGetLibraryItems_User_Products_InstallInformation
{
    global::System.String StringData { get; }
}
