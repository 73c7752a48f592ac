/*
 * A second success payload shape for shop page acquire options, again pairing Data with
 * ContentType.
 */
using StrawberryShake;

namespace Pelmerel.Connect.Service.Application.GraphQL;

[global::System.CodeDom.Compiler.GeneratedCodeAttribute("StrawberryShake", "15.0.0.0")]
public interface IGetShopItem_GetProductById_AcquireOptions_Actions_OnSuccess_Payload_1
{
    global::System.String ContentType { get; }
    global::System.String Data { get; }
}
