/*
 * Top of the cart result, exposing the User whose ShoppingCart leads on to the cart's contents.
 */
using StrawberryShake;

namespace Pelmerel.Connect.Service.Application.GraphQL;

[global::System.CodeDom.Compiler.GeneratedCodeAttribute("StrawberryShake", "15.0.0.0")]
public interface IGetCurrentUserCartResult
{
    global::Pelmerel.Connect.Service.Application.GraphQL.IGetCurrentUserCart_User User { get; }
}
