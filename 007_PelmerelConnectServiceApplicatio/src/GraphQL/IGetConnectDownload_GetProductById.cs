/*
 * Middle step of the download result, holding only ProductDownload, so this result exposes nothing
 * else about the product.
 */
using StrawberryShake;

namespace Pelmerel.Connect.Service.Application.GraphQL;

[global::System.CodeDom.Compiler.GeneratedCodeAttribute("StrawberryShake", "15.0.0.0")]
public interface IGetConnectDownload_GetProductById
{
    global::Pelmerel.Connect.Service.Application.GraphQL.IGetConnectDownload_GetProductById_ProductDownload ProductDownload { get; }
}
