/*
 * Hero background for the _2 product shape; the nullable Uri means no image may be given.
 */
using StrawberryShake;

namespace Pelmerel.Connect.Service.Application.GraphQL;

[global::System.CodeDom.Compiler.GeneratedCodeAttribute("StrawberryShake", "15.0.0.0")]
public interface IGetHomeScreen_Home_Items_Products_HeroBackground_1
{
    global::System.Uri? Uri { get; }
}
