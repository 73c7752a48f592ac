/*
 * Starts a fluent pipeline registration for one request type on a service collection; the one-type
 * overload fixes the response to MediatR's Unit, for requests without a result.
 */
using MediatR;
using Microsoft.Extensions.DependencyInjection;

namespace Pelmerel.Connect.Shared.MediatR;

public static class DependencyInjectionExtensions
{
    public static PipelineConfiguration<TRequest, TResponse> For<TRequest, TResponse>(this IServiceCollection services)
        where TRequest : notnull =>
        new(services);

    public static PipelineConfiguration<TRequest, Unit> For<TRequest>(this IServiceCollection services)
        where TRequest : notnull =>
        new(services);
}
