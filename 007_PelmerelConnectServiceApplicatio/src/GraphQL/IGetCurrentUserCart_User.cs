/*
 * Holds only the user's ShoppingCart, so the cart result carries no other details about the user.
 */
using StrawberryShake;

namespace Pelmerel.Connect.Service.Application.GraphQL;

[global::System.CodeDom.Compiler.GeneratedCodeAttribute("StrawberryShake", "15.0.0.0")]
public interface IGetCurrentUserCart_User
{
    global::Pelmerel.Connect.Service.Application.GraphQL.IGetCurrentUserCart_User_ShoppingCart ShoppingCart { get; }
}
