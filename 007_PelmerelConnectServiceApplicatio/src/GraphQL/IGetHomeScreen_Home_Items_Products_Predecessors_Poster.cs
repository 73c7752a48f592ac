/*
 * Poster of a predecessor product; the nullable Uri means it may be missing.
 */
using StrawberryShake;

namespace Pelmerel.Connect.Service.Application.GraphQL;

[global::System.CodeDom.Compiler.GeneratedCodeAttribute("StrawberryShake", "15.0.0.0")]
public interface IGetHomeScreen_Home_Items_Products_Predecessors_Poster
{
    global::System.Uri? Uri { get; }
}
