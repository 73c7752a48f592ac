/*
 * Clear art image for the _2 product shape; Uri is nullable and may be absent.
 */
using StrawberryShake;

namespace Pelmerel.Connect.Service.Application.GraphQL;

[global::System.CodeDom.Compiler.GeneratedCodeAttribute("StrawberryShake", "15.0.0.0")]
public interface IGetHomeScreen_Home_Items_Products_ClearArtBackground_1
{
    global::System.Uri? Uri { get; }
}
