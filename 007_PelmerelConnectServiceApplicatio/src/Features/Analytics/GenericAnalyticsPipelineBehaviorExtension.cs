/*
 * Wraps a per-request analytics callback in MediatR pipeline behaviors that run either before or
 * after the request handler. The pre behavior calls the callback and then continues the pipeline;
 * the post behavior awaits the rest of the pipeline first and calls the callback only once a
 * response comes back. The extension methods register these behaviors for a request type and
 * resolve IAnalytics from the provider when the behavior is created. Overloads with Unit cover
 * requests that return nothing.
 */
namespace Pelmerel.Connect.Service.Application.Features.Analytics;

using Pelmerel.Analytics;
using Pelmerel.Connect.Shared.MediatR;
using MediatR;
using Microsoft.Extensions.DependencyInjection;
using System;
using System.Threading;
using System.Threading.Tasks;

internal sealed class GenericPreAnalyticsPipelineBehavior<TRequest, TResponse>(
    IServiceProvider serviceProvider,
    IAnalytics analytics,
    RequestAnalyticsDelegate<TRequest> callback)
    : IPipelineBehavior<TRequest, TResponse>
{
    public async Task<TResponse> Handle(TRequest request, RequestHandlerDelegate<TResponse> next,
        CancellationToken cancellationToken)
    {
        // Runs before the handler, so the event is recorded even if the handler then throws; an
        // exception from the callback stops the request.
        callback.Invoke(serviceProvider, request, analytics);

        return await next();
    }
}

internal sealed class GenericPostAnalyticsPipelineBehavior<TRequest, TResponse>(
    IServiceProvider serviceProvider,
    IAnalytics analytics,
    RequestAnalyticsDelegate<TRequest> callback)
    : IPipelineBehavior<TRequest, TResponse>
{
    public async Task<TResponse> Handle(TRequest request, RequestHandlerDelegate<TResponse> next,
        CancellationToken cancellationToken)
    {
        // If the handler throws, the callback never runs, so only completed requests are recorded.
        var response = await next();

        callback.Invoke(serviceProvider, request, analytics);
        return response;
    }
}

// convenient register method extensions
internal static class GenericAnalyticsPipelineBehaviorExtension
{
    /// <summary>
    /// Overload for requests without a response, constrained to IRequest so that the pipeline's
    /// response type is Unit.
    /// </summary>
    internal static PipelineConfiguration<TRequest, Unit> RegisterPreAnalyticsBehavior<TRequest>(
        this PipelineConfiguration<TRequest, Unit> configuration,
        RequestAnalyticsDelegate<TRequest> callback)
        where TRequest : IRequest
        => configuration.RegisterPipelineBehavior(sp =>
        {
            // IAnalytics comes from the provider handed to the factory, and that same provider is
            // passed on to the callback.
            var analytics = sp.GetRequiredService<IAnalytics>();
            return new GenericPreAnalyticsPipelineBehavior<TRequest, Unit>(sp, analytics,
                callback);
        });

    /// <summary>
    /// Generic overload for requests with a typed response; the behavior returns the handler's
    /// response unchanged.
    /// </summary>
    internal static PipelineConfiguration<TRequest, TResponse> RegisterPreAnalyticsBehavior<TRequest, TResponse>(
        this PipelineConfiguration<TRequest, TResponse> configuration,
        RequestAnalyticsDelegate<TRequest> callback) where TRequest : IRequest<TResponse>
        => configuration.RegisterPipelineBehavior(sp =>
        {
            var analytics = sp.GetRequiredService<IAnalytics>();
            return new GenericPreAnalyticsPipelineBehavior<TRequest, TResponse>(sp, analytics, callback);
        });

    /// <summary>
    /// Same as the pre overload, but the callback runs after the handler returns.
    /// </summary>
    internal static PipelineConfiguration<TRequest, Unit> RegisterPostAnalyticsBehavior<TRequest>(
        this PipelineConfiguration<TRequest, Unit> configuration,
        RequestAnalyticsDelegate<TRequest> callback)
        where TRequest : IRequest
        => configuration.RegisterPipelineBehavior(sp =>
        {
            var analytics = sp.GetRequiredService<IAnalytics>();
            return new GenericPostAnalyticsPipelineBehavior<TRequest, Unit>(sp, analytics,
                callback);
        });

    internal static PipelineConfiguration<TRequest, TResponse> RegisterPostAnalyticsBehavior<TRequest, TResponse>(
        this PipelineConfiguration<TRequest, TResponse> configuration,
        RequestAnalyticsDelegate<TRequest> callback) where TRequest : IRequest<TResponse>
        => configuration.RegisterPipelineBehavior(sp =>
        {
            var analytics = sp.GetRequiredService<IAnalytics>();
            return new GenericPostAnalyticsPipelineBehavior<TRequest, TResponse>(sp, analytics, callback);
        });
}
