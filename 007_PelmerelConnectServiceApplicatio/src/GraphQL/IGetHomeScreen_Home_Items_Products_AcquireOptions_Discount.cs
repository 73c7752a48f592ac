/*
 * Discount of a home screen product's acquire option, as Formatted text only.
 */
using StrawberryShake;

namespace Pelmerel.Connect.Service.Application.GraphQL;

[global::System.CodeDom.Compiler.GeneratedCodeAttribute("StrawberryShake", "15.0.0.0")]
public interface IGetHomeScreen_Home_Items_Products_AcquireOptions_Discount
{
    global::System.String Formatted { get; }
}
