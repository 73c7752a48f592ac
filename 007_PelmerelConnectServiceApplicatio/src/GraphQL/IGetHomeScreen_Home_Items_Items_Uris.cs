/*
 * One link of a content entry; Type, a ContentItemUriType, classifies the Uri among the entry's
 * several links.
 */
using StrawberryShake;

namespace Pelmerel.Connect.Service.Application.GraphQL;

[global::System.CodeDom.Compiler.GeneratedCodeAttribute("StrawberryShake", "15.0.0.0")]
public interface IGetHomeScreen_Home_Items_Items_Uris
{
    global::System.Uri Uri { get; }
    global::Pelmerel.Connect.Service.Application.GraphQL.ContentItemUriType Type { get; }
}
