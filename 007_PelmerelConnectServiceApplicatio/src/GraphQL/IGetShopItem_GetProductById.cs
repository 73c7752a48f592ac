/*
 * Shop page data of one product: text fields, publishers, images, ratings, information blocks and
 * acquire options.
 */
using StrawberryShake;

namespace Pelmerel.Connect.Service.Application.GraphQL;

[global::System.CodeDom.Compiler.GeneratedCodeAttribute("StrawberryShake", "15.0.0.0")]
public interface IGetShopItem_GetProductById
{
    global::System.String Id { get; }
    global::System.String Name { get; }
    global::System.String Eula { get; }
    global::System.String Claim { get; }
    /// <summary>
    /// Publisher is a list, so several publishers, or none, may be shown.
    /// </summary>
    global::System.Collections.Generic.IReadOnlyList<global::Pelmerel.Connect.Service.Application.GraphQL.IGetShopItem_GetProductById_Publisher> Publisher { get; }
    global::Pelmerel.Connect.Service.Application.GraphQL.IGetShopItem_GetProductById_Icon Icon { get; }
    global::Pelmerel.Connect.Service.Application.GraphQL.IGetShopItem_GetProductById_HeroBackground HeroBackground { get; }
    global::Pelmerel.Connect.Service.Application.GraphQL.IGetShopItem_GetProductById_Ratings Ratings { get; }
    /// <summary>
    /// Information and AcquireOptions are lists whose element types carry further nested data, such
    /// as related Products inside information entries.
    /// </summary>
    global::System.Collections.Generic.IReadOnlyList<global::Pelmerel.Connect.Service.Application.GraphQL.IGetShopItem_GetProductById_Information> Information { get; }
    global::System.Collections.Generic.IReadOnlyList<global::Pelmerel.Connect.Service.Application.GraphQL.IGetShopItem_GetProductById_AcquireOptions> AcquireOptions { get; }
}
