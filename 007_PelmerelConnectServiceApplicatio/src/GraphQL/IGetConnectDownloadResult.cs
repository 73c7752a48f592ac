/*
 * Top of the download result: GetProductById leads on to the ProductDownload that holds the link
 * and its version.
 */
using StrawberryShake;

namespace Pelmerel.Connect.Service.Application.GraphQL;

[global::System.CodeDom.Compiler.GeneratedCodeAttribute("StrawberryShake", "15.0.0.0")]
public interface IGetConnectDownloadResult
{
    global::Pelmerel.Connect.Service.Application.GraphQL.IGetConnectDownload_GetProductById GetProductById { get; }
}
