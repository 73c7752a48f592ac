/*
 * A second success payload shape for home screen acquire options, again pairing Data with its
 * ContentType.
 */
using StrawberryShake;

namespace Pelmerel.Connect.Service.Application.GraphQL;

[global::System.CodeDom.Compiler.GeneratedCodeAttribute("StrawberryShake", "15.0.0.0")]
public interface IGetHomeScreen_Home_Items_Products_AcquireOptions_Actions_OnSuccess_Payload_1
{
    global::System.String ContentType { get; }
    global::System.String Data { get; }
}
