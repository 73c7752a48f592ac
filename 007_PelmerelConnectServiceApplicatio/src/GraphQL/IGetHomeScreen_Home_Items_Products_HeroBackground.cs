/*
 * Hero background of a home screen product; the nullable Uri means no image may be given.
 */
using StrawberryShake;

namespace Pelmerel.Connect.Service.Application.GraphQL;

[global::System.CodeDom.Compiler.GeneratedCodeAttribute("StrawberryShake", "15.0.0.0")]
public interface IGetHomeScreen_Home_Items_Products_HeroBackground
{
    global::System.Uri? Uri { get; }
}
