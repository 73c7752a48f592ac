/*
 * Clear art image of a home screen product; Uri is nullable, so the image may be absent.
 */
using StrawberryShake;

namespace Pelmerel.Connect.Service.Application.GraphQL;

[global::System.CodeDom.Compiler.GeneratedCodeAttribute("StrawberryShake", "15.0.0.0")]
public interface IGetHomeScreen_Home_Items_Products_ClearArtBackground
{
    global::System.Uri? Uri { get; }
}
