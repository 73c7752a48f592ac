/*
 * Original price of a home screen acquire option before discount, as Formatted text only.
 */
using StrawberryShake;

namespace Pelmerel.Connect.Service.Application.GraphQL;

[global::System.CodeDom.Compiler.GeneratedCodeAttribute("StrawberryShake", "15.0.0.0")]
public interface IGetHomeScreen_Home_Items_Products_AcquireOptions_OriginalPrice
{
    global::System.String Formatted { get; }
}
