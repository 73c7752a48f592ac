/*
 * A second success payload shape for cart acquire options; like the first, Data only makes sense
 * together with ContentType.
 */
using StrawberryShake;

namespace Pelmerel.Connect.Service.Application.GraphQL;

[global::System.CodeDom.Compiler.GeneratedCodeAttribute("StrawberryShake", "15.0.0.0")]
public interface IGetCurrentUserCart_User_ShoppingCart_Positions_Product_AcquireOptions_Actions_OnSuccess_Payload_1
{
    global::System.String ContentType { get; }

    global::System.String Data { get; }
}
