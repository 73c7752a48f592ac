/*
 * Hero background for the _4 product shape, with a Uri declared non-nullable.
 */
using StrawberryShake;

namespace Pelmerel.Connect.Service.Application.GraphQL;

[global::System.CodeDom.Compiler.GeneratedCodeAttribute("StrawberryShake", "15.0.0.0")]
public interface IGetHomeScreen_Home_Items_Products_HeroBackground_3
{
    global::System.Uri Uri { get; }
}
