/*
 * Original price of a purchase option nested under a home screen acquire option, Formatted text
 * only.
 */
using StrawberryShake;

namespace Pelmerel.Connect.Service.Application.GraphQL;

[global::System.CodeDom.Compiler.GeneratedCodeAttribute("StrawberryShake", "15.0.0.0")]
public interface IGetHomeScreen_Home_Items_Products_AcquireOptions_PurchaseOptions_OriginalPrice
{
    global::System.String Formatted { get; }
}
