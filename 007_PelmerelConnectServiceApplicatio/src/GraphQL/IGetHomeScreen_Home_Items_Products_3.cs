/*
 * Product shape with Icon, HeroBackground, a non-nullable Claim and its own AcquireOptions list,
 * but without Poster or IsOwned.
 */
using StrawberryShake;

namespace Pelmerel.Connect.Service.Application.GraphQL;

[global::System.CodeDom.Compiler.GeneratedCodeAttribute("StrawberryShake", "15.0.0.0")]
public interface IGetHomeScreen_Home_Items_Products_3
{
    global::System.String Id { get; }
    global::System.String Name { get; }
    global::Pelmerel.Connect.Service.Application.GraphQL.IGetHomeScreen_Home_Items_Products_Icon Icon { get; }
    /// <summary>
    /// HeroBackground_2 declares its Uri non-nullable, unlike the nullable Uri of the
    /// HeroBackground and HeroBackground_1 shapes.
    /// </summary>
    global::Pelmerel.Connect.Service.Application.GraphQL.IGetHomeScreen_Home_Items_Products_HeroBackground_2 HeroBackground { get; }
    global::System.String Claim { get; }
    global::System.Collections.Generic.IReadOnlyList<global::Pelmerel.Connect.Service.Application.GraphQL.IGetHomeScreen_Home_Items_Products_AcquireOptions_2> AcquireOptions { get; }
}
