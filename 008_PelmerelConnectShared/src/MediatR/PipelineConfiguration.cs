/*
 * Fluent builder that registers MediatR pipeline behaviors for one request and response type pair;
 * every call adds a transient registration and returns the same builder, so calls chain.
 */
using MediatR;
using Microsoft.Extensions.DependencyInjection;

namespace Pelmerel.Connect.Shared.MediatR;

public sealed class PipelineConfiguration<TRequest, TResponse> where TRequest : notnull
{
    public IServiceCollection Services { get; }

    internal PipelineConfiguration(IServiceCollection services) =>
        Services = services;

    public PipelineConfiguration<TRequest, TResponse> RegisterPipelineBehavior<TPipelineBehavior>()
        where TPipelineBehavior : class, IPipelineBehavior<TRequest, TResponse>
    {
        // AddTransient appends rather than replaces, so registering twice adds two behaviors.
        Services.AddTransient<IPipelineBehavior<TRequest, TResponse>, TPipelineBehavior>();

        return this;
    }

    public PipelineConfiguration<TRequest, TResponse> RegisterPipelineBehavior(
        Func<IServiceProvider, IPipelineBehavior<TRequest, TResponse>> factory)
    {
        // Being transient, the factory runs on every resolution.
        Services.AddTransient(factory);

        return this;
    }
}
