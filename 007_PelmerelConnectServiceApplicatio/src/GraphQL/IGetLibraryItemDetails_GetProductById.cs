/*
 * Library details of one product: preorder flag, user rating, and developer and publisher lists.
 */
using StrawberryShake;

namespace Pelmerel.Connect.Service.Application.GraphQL;

[global::System.CodeDom.Compiler.GeneratedCodeAttribute("StrawberryShake", "15.0.0.0")]
public interface IGetLibraryItemDetails_GetProductById
{
    global::System.Boolean IsPreorder { get; }
    /// <summary>
    /// UserRating is a non-nullable Int32, so the type cannot express a missing rating, and no
    /// range is set here.
    /// </summary>
    global::System.Int32 UserRating { get; }
    /// <summary>
    /// Developer and Publisher are lists, so a product may name several of each, or none.
    /// </summary>
    global::System.Collections.Generic.IReadOnlyList<global::Pelmerel.Connect.Service.Application.GraphQL.IGetLibraryItemDetails_GetProductById_Developer> Developer { get; }
    global::System.Collections.Generic.IReadOnlyList<global::Pelmerel.Connect.Service.Application.GraphQL.IGetLibraryItemDetails_GetProductById_Publisher> Publisher { get; }
}
