/*
 * Current price of a purchase option nested under a home screen acquire option, as Formatted text.
 */
using StrawberryShake;

namespace Pelmerel.Connect.Service.Application.GraphQL;

[global::System.CodeDom.Compiler.GeneratedCodeAttribute("StrawberryShake", "15.0.0.0")]
public interface IGetHomeScreen_Home_Items_Products_AcquireOptions_PurchaseOptions_Price
{
    global::System.String Formatted { get; }
}
