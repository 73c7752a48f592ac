/*
 * Success payload of a shop listing acquire option action; Data must be read according to
 * ContentType.
 */
using StrawberryShake;

namespace Pelmerel.Connect.Service.Application.GraphQL;

[global::System.CodeDom.Compiler.GeneratedCodeAttribute("StrawberryShake", "15.0.0.0")]
public interface IGetShop_GetProducts_AcquireOptions_Actions_OnSuccess_Payload
{
    global::System.String ContentType { get; }
    global::System.String Data { get; }
}
