/*
 * Payload attached directly to a cart acquire option's action, as a Data string described by its
 * ContentType.
 */
using StrawberryShake;

namespace Pelmerel.Connect.Service.Application.GraphQL;

[global::System.CodeDom.Compiler.GeneratedCodeAttribute("StrawberryShake", "15.0.0.0")]
public interface IGetCurrentUserCart_User_ShoppingCart_Positions_Product_AcquireOptions_Actions_Payload
{
    global::System.String ContentType { get; }

    global::System.String Data { get; }
}
