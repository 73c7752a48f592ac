/*
 * Fetches only the poster of one product by its string id, through ExecuteAsync once or through
 * Watch as an observable.
 */
using StrawberryShake;

namespace Pelmerel.Connect.Service.Application.GraphQL;

[global::System.CodeDom.Compiler.GeneratedCodeAttribute("StrawberryShake", "15.0.0.0")]
public interface IGetProductPosterByIdQuery : global::StrawberryShake.IOperationRequestFactory
{
    global::System.Threading.Tasks.Task<global::StrawberryShake.IOperationResult<global::Pelmerel.Connect.Service.Application.GraphQL.IGetProductPosterByIdResult>> ExecuteAsync(global::System.String id, global::System.Threading.CancellationToken cancellationToken = default(global::System.Threading.CancellationToken));

    /// <summary>
    /// A null strategy hands the cache and network choice to the client's default.
    /// </summary>
    global::System.IObservable<global::StrawberryShake.IOperationResult<global::Pelmerel.Connect.Service.Application.GraphQL.IGetProductPosterByIdResult>> Watch(global::System.String id, global::System.Nullable<global::StrawberryShake.ExecutionStrategy> strategy = default(global::System.Nullable<global::StrawberryShake.ExecutionStrategy>));
}
