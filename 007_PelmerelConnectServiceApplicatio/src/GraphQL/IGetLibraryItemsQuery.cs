/*
 * Loads the current user's library products for one platform, given as an OperatingSystemEnum plus
 * a free-form version string. ExecuteAsync and Watch take the same pair, so a cached Watch result
 * matches only the same osType and osVersion.
 */
using StrawberryShake;

namespace Pelmerel.Connect.Service.Application.GraphQL;

[global::System.CodeDom.Compiler.GeneratedCodeAttribute("StrawberryShake", "15.0.0.0")]
public interface IGetLibraryItemsQuery : global::StrawberryShake.IOperationRequestFactory
{
    global::System.Threading.Tasks.Task<global::StrawberryShake.IOperationResult<global::Pelmerel.Connect.Service.Application.GraphQL.IGetLibraryItemsResult>> ExecuteAsync(global::Pelmerel.Connect.Service.Application.GraphQL.OperatingSystemEnum osType, global::System.String osVersion, global::System.Threading.CancellationToken cancellationToken = default(global::System.Threading.CancellationToken));

    /// <summary>
    /// A null strategy lets the client's default decide between cache and network.
    /// </summary>
    global::System.IObservable<global::StrawberryShake.IOperationResult<global::Pelmerel.Connect.Service.Application.GraphQL.IGetLibraryItemsResult>> Watch(global::Pelmerel.Connect.Service.Application.GraphQL.OperatingSystemEnum osType, global::System.String osVersion, global::System.Nullable<global::StrawberryShake.ExecutionStrategy> strategy = default(global::System.Nullable<global::StrawberryShake.ExecutionStrategy>));
}
