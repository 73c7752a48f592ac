/*
 * The current user's Firstname and Lastname for the home screen, both declared non-nullable.
 */
using StrawberryShake;

namespace Pelmerel.Connect.Service.Application.GraphQL;

[global::System.CodeDom.Compiler.GeneratedCodeAttribute("StrawberryShake", "15.0.0.0")]
public interface IGetHomeScreen_User
{
    global::System.String Firstname { get; }
    global::System.String Lastname { get; }
}
