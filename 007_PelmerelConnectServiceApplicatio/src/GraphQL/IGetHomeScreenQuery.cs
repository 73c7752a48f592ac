/*
 * Loads the home screen's data in one request, with no arguments: the user's names and the Home
 * item list. ExecuteAsync runs the query once.
 */
using StrawberryShake;

namespace Pelmerel.Connect.Service.Application.GraphQL;

[global::System.CodeDom.Compiler.GeneratedCodeAttribute("StrawberryShake", "15.0.0.0")]
public interface IGetHomeScreenQuery : global::StrawberryShake.IOperationRequestFactory
{
    global::System.Threading.Tasks.Task<global::StrawberryShake.IOperationResult<global::Pelmerel.Connect.Service.Application.GraphQL.IGetHomeScreenResult>> ExecuteAsync(global::System.Threading.CancellationToken cancellationToken = default(global::System.Threading.CancellationToken));

    /// <summary>
    /// Watch returns an observable that emits on each new result; a null strategy uses the client's
    /// default.
    /// </summary>
    global::System.IObservable<global::StrawberryShake.IOperationResult<global::Pelmerel.Connect.Service.Application.GraphQL.IGetHomeScreenResult>> Watch(global::System.Nullable<global::StrawberryShake.ExecutionStrategy> strategy = default(global::System.Nullable<global::StrawberryShake.ExecutionStrategy>));
}
