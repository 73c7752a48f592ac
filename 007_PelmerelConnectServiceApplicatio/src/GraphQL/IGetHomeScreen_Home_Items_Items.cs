/*
 * A content entry with a Title and a ContentItemType, optional text and picture, and a list of
 * typed links.
 */
using StrawberryShake;

namespace Pelmerel.Connect.Service.Application.GraphQL;

[global::System.CodeDom.Compiler.GeneratedCodeAttribute("StrawberryShake", "15.0.0.0")]
public interface IGetHomeScreen_Home_Items_Items
{
    global::System.String Title { get; }
    global::Pelmerel.Connect.Service.Application.GraphQL.ContentItemType Type { get; }
    /// <summary>
    /// Description and Image are nullable, so anything that shows an entry must cope with missing
    /// text or picture.
    /// </summary>
    global::System.String? Description { get; }
    global::System.Uri? Image { get; }
    global::System.Collections.Generic.IReadOnlyList<global::Pelmerel.Connect.Service.Application.GraphQL.IGetHomeScreen_Home_Items_Items_Uris> Uris { get; }
}
