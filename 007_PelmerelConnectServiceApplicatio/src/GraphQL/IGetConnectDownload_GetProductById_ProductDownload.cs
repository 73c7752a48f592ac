/*
 * Download link with its Version string; Uri and Version are both declared non-nullable.
 */
using StrawberryShake;

namespace Pelmerel.Connect.Service.Application.GraphQL;

[global::System.CodeDom.Compiler.GeneratedCodeAttribute("StrawberryShake", "15.0.0.0")]
public interface IGetConnectDownload_GetProductById_ProductDownload
{
    global::System.Uri Uri { get; }
    global::System.String Version { get; }
}
