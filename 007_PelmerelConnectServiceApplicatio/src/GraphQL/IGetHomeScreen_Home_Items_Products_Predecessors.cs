/*
 * An earlier product listed under a home screen product, given by Name, nullable IsOwned and
 * Poster, with no Id to look it up.
 */
using StrawberryShake;

namespace Pelmerel.Connect.Service.Application.GraphQL;

[global::System.CodeDom.Compiler.GeneratedCodeAttribute("StrawberryShake", "15.0.0.0")]
public interface IGetHomeScreen_Home_Items_Products_Predecessors
{
    global::System.String Name { get; }
    global::System.Boolean? IsOwned { get; }
    global::Pelmerel.Connect.Service.Application.GraphQL.IGetHomeScreen_Home_Items_Products_Predecessors_Poster Poster { get; }
}
