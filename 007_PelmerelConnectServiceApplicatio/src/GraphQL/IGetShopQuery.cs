/*
 * Lists shop products filtered by a list of tag strings and sorted by a ProductSortBy field in a
 * ProductSortDirection. ExecuteAsync runs the query once, while Watch returns an observable of
 * results.
 */
using StrawberryShake;

namespace Pelmerel.Connect.Service.Application.GraphQL;

[global::System.CodeDom.Compiler.GeneratedCodeAttribute("StrawberryShake", "15.0.0.0")]
public interface IGetShopQuery : global::StrawberryShake.IOperationRequestFactory
{
    /// <summary>
    /// The tags list and both sort values are required arguments, so a caller must always choose a
    /// sort order, even when it passes no tags.
    /// </summary>
    global::System.Threading.Tasks.Task<global::StrawberryShake.IOperationResult<global::Pelmerel.Connect.Service.Application.GraphQL.IGetShopResult>> ExecuteAsync(global::System.Collections.Generic.IReadOnlyList<global::System.String> tags, global::Pelmerel.Connect.Service.Application.GraphQL.ProductSortBy by, global::Pelmerel.Connect.Service.Application.GraphQL.ProductSortDirection direction, global::System.Threading.CancellationToken cancellationToken = default(global::System.Threading.CancellationToken));

    /// <summary>
    /// Watch takes the same three arguments as ExecuteAsync; a null strategy uses the client's
    /// default.
    /// </summary>
    global::System.IObservable<global::StrawberryShake.IOperationResult<global::Pelmerel.Connect.Service.Application.GraphQL.IGetShopResult>> Watch(global::System.Collections.Generic.IReadOnlyList<global::System.String> tags, global::Pelmerel.Connect.Service.Application.GraphQL.ProductSortBy by, global::Pelmerel.Connect.Service.Application.GraphQL.ProductSortDirection direction, global::System.Nullable<global::StrawberryShake.ExecutionStrategy> strategy = default(global::System.Nullable<global::StrawberryShake.ExecutionStrategy>));
}
