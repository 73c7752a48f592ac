/*
 * One library product with identity, four images, a download link, optional install data, an
 * archive flag and its licences.
 */
using StrawberryShake;

namespace Pelmerel.Connect.Service.Application.GraphQL;

[global::System.CodeDom.Compiler.GeneratedCodeAttribute("StrawberryShake", "15.0.0.0")]
public interface IGetLibraryItems_User_Products
{
    global::System.String Id { get; }
    global::System.String Name { get; }
    global::Pelmerel.Connect.Service.Application.GraphQL.IGetLibraryItems_User_Products_HeroBackground HeroBackground { get; }
    global::Pelmerel.Connect.Service.Application.GraphQL.IGetLibraryItems_User_Products_ClearArtBackground ClearArtBackground { get; }
    global::Pelmerel.Connect.Service.Application.GraphQL.IGetLibraryItems_User_Products_Poster Poster { get; }
    global::Pelmerel.Connect.Service.Application.GraphQL.IGetLibraryItems_User_Products_Icon Icon { get; }
    /// <summary>
    /// ProductDownload is non-nullable here, while InstallInformation below is nullable, so a
    /// product can have a download link but no install data.
    /// </summary>
    global::Pelmerel.Connect.Service.Application.GraphQL.IGetLibraryItems_User_Products_ProductDownload ProductDownload { get; }
    /// <summary>
    /// InstallInformation is nullable, so code reading StringData must check it for null first.
    /// </summary>
    global::Pelmerel.Connect.Service.Application.GraphQL.IGetLibraryItems_User_Products_InstallInformation? InstallInformation { get; }
    /// <summary>
    /// IsArchived is a plain bool, so archived products are still part of the list and are told
    /// apart only by this flag.
    /// </summary>
    global::System.Boolean IsArchived { get; }
    /// <summary>
    /// Licenses is a list, so a product may carry several licences or none.
    /// </summary>
    global::System.Collections.Generic.IReadOnlyList<global::Pelmerel.Connect.Service.Application.GraphQL.IGetLibraryItems_User_Products_Licenses> Licenses { get; }
}
