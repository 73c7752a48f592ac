/*
 * Fetches the current user's shopping cart. Neither ExecuteAsync nor Watch takes a user id, so the
 * caller does not choose which user's cart is returned.
 */
using StrawberryShake;

namespace Pelmerel.Connect.Service.Application.GraphQL;

[global::System.CodeDom.Compiler.GeneratedCodeAttribute("StrawberryShake", "15.0.0.0")]
public interface IGetCurrentUserCartQuery : global::StrawberryShake.IOperationRequestFactory
{
    global::System.Threading.Tasks.Task<global::StrawberryShake.IOperationResult<global::Pelmerel.Connect.Service.Application.GraphQL.IGetCurrentUserCartResult>> ExecuteAsync(global::System.Threading.CancellationToken cancellationToken = default(global::System.Threading.CancellationToken));

    /// <summary>
    /// Watch keeps emitting results as the client's stored cart data changes; a null strategy falls
    /// back to the client's default strategy.
    /// </summary>
    global::System.IObservable<global::StrawberryShake.IOperationResult<global::Pelmerel.Connect.Service.Application.GraphQL.IGetCurrentUserCartResult>> Watch(global::System.Nullable<global::StrawberryShake.ExecutionStrategy> strategy = default(global::System.Nullable<global::StrawberryShake.ExecutionStrategy>));
}
