/*
 * Top of the home screen result, pairing the User's names with Home, whose Items list holds the
 * screen's entries.
 */
using StrawberryShake;

namespace Pelmerel.Connect.Service.Application.GraphQL;

[global::System.CodeDom.Compiler.GeneratedCodeAttribute("StrawberryShake", "15.0.0.0")]
public interface IGetHomeScreenResult
{
    global::Pelmerel.Connect.Service.Application.GraphQL.IGetHomeScreen_User User { get; }
    global::Pelmerel.Connect.Service.Application.GraphQL.IGetHomeScreen_Home Home { get; }
}
