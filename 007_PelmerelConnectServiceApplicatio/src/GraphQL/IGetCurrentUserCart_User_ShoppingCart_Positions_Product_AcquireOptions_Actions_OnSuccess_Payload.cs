/*
 * Payload of a success action on a cart product's acquire option; Data is a string to be read
 * according to ContentType.
 */
using StrawberryShake;

namespace Pelmerel.Connect.Service.Application.GraphQL;

[global::System.CodeDom.Compiler.GeneratedCodeAttribute("StrawberryShake", "15.0.0.0")]
public interface IGetCurrentUserCart_User_ShoppingCart_Positions_Product_AcquireOptions_Actions_OnSuccess_Payload
{
    global::System.String ContentType { get; }

    global::System.String Data { get; }
}
