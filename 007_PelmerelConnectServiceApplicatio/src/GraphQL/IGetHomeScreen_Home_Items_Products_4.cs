/*
 * Same fields as IGetHomeScreen_Home_Items_Products_3, but typed with Icon_1, HeroBackground_3 and
 * AcquireOptions_3, so the two shapes are separate types.
 */
using StrawberryShake;

namespace Pelmerel.Connect.Service.Application.GraphQL;

[global::System.CodeDom.Compiler.GeneratedCodeAttribute("StrawberryShake", "15.0.0.0")]
public interface IGetHomeScreen_Home_Items_Products_4
{
    global::System.String Id { get; }
    global::System.String Name { get; }
    global::Pelmerel.Connect.Service.Application.GraphQL.IGetHomeScreen_Home_Items_Products_Icon_1 Icon { get; }
    global::Pelmerel.Connect.Service.Application.GraphQL.IGetHomeScreen_Home_Items_Products_HeroBackground_3 HeroBackground { get; }
    global::System.String Claim { get; }
    /// <summary>
    /// AcquireOptions_3 is a separate element type, so option lists of the _3 and _4 shapes cannot
    /// be assigned to each other.
    /// </summary>
    global::System.Collections.Generic.IReadOnlyList<global::Pelmerel.Connect.Service.Application.GraphQL.IGetHomeScreen_Home_Items_Products_AcquireOptions_3> AcquireOptions { get; }
}
