/*
 * Payload carried directly by a home screen acquire option's action, as Data described by
 * ContentType.
 */
using StrawberryShake;

namespace Pelmerel.Connect.Service.Application.GraphQL;

[global::System.CodeDom.Compiler.GeneratedCodeAttribute("StrawberryShake", "15.0.0.0")]
public interface IGetHomeScreen_Home_Items_Products_AcquireOptions_Actions_Payload
{
    global::System.String ContentType { get; }
    global::System.String Data { get; }
}
