/*
 * Icon of the _4 home screen product shape; Uri is non-nullable.
 */
using StrawberryShake;

namespace Pelmerel.Connect.Service.Application.GraphQL;

[global::System.CodeDom.Compiler.GeneratedCodeAttribute("StrawberryShake", "15.0.0.0")]
public interface IGetHomeScreen_Home_Items_Products_Icon_1
{
    global::System.Uri Uri { get; }
}
