/*
 * Success payload of a shop page acquire option action; Data must be read according to
 * ContentType.
 */
using StrawberryShake;

namespace Pelmerel.Connect.Service.Application.GraphQL;

[global::System.CodeDom.Compiler.GeneratedCodeAttribute("StrawberryShake", "15.0.0.0")]
public interface IGetShopItem_GetProductById_AcquireOptions_Actions_OnSuccess_Payload
{
    global::System.String ContentType { get; }
    global::System.String Data { get; }
}
