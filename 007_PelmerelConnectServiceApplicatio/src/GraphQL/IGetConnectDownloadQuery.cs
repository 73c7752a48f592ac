/*
 * Runs the download lookup for one operating system filter, either once through ExecuteAsync or as
 * a stream of results through Watch. Both methods take the same OperatingSystemFilterInput and
 * yield IGetConnectDownloadResult, whose chain through GetProductById and ProductDownload leads to
 * the download Uri and its Version.
 */
using StrawberryShake;

namespace Pelmerel.Connect.Service.Application.GraphQL;

[global::System.CodeDom.Compiler.GeneratedCodeAttribute("StrawberryShake", "15.0.0.0")]
public interface IGetConnectDownloadQuery : global::StrawberryShake.IOperationRequestFactory
{
    global::System.Threading.Tasks.Task<global::StrawberryShake.IOperationResult<global::Pelmerel.Connect.Service.Application.GraphQL.IGetConnectDownloadResult>> ExecuteAsync(global::Pelmerel.Connect.Service.Application.GraphQL.OperatingSystemFilterInput os, global::System.Threading.CancellationToken cancellationToken = default(global::System.Threading.CancellationToken));

    /// <summary>
    /// A null strategy leaves the choice between cache and network to the client's configured
    /// default.
    /// </summary>
    global::System.IObservable<global::StrawberryShake.IOperationResult<global::Pelmerel.Connect.Service.Application.GraphQL.IGetConnectDownloadResult>> Watch(global::Pelmerel.Connect.Service.Application.GraphQL.OperatingSystemFilterInput os, global::System.Nullable<global::StrawberryShake.ExecutionStrategy> strategy = default(global::System.Nullable<global::StrawberryShake.ExecutionStrategy>));
}
