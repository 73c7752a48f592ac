/*
 * Fills in a missing referer on analytics commands before their handler runs, taking it from the
 * referer the analytics client currently tracks.
 */
namespace Pelmerel.Connect.Service.Application.Features.Analytics;

using Pelmerel.Connect.Shared.MediatR;
using MediatR;
using Microsoft.Extensions.DependencyInjection;
using System;
using System.Threading;
using System.Threading.Tasks;

internal sealed class GenericPreAnalyticsRefererPipelineBehavior<TRequest>(IServiceProvider serviceProvider)
    : IPipelineBehavior<TRequest, Unit> where TRequest : AnalyticsCommand
{
    /// <summary>
    /// GetService returns null when RefererProvider isn't registered, and the behavior then just
    /// passes requests through.
    /// </summary>
    private readonly RefererProvider? _refererProvider = serviceProvider.GetService<RefererProvider>();

    public Task<Unit> Handle(TRequest request, RequestHandlerDelegate<Unit> next,
        CancellationToken cancellationToken)
    {
        // A referer the caller has already set always wins; only null ones are filled, and the
        // fill changes the request object itself.
        if (request.Referer is not null) return next();

        if (_refererProvider?.TryGet(out var referer) is true) request.Referer = referer;

        return next();
    }
}

// convenient register method extensions
internal static class GenericAnalyticsRefererPipelineBehaviorExtension
{
    internal static PipelineConfiguration<TRequest, Unit> RegisterPreAnalyticsRefererBehavior<TRequest>(
        this PipelineConfiguration<TRequest, Unit> configuration)
        where TRequest : AnalyticsCommand
        => configuration.RegisterPipelineBehavior<GenericPreAnalyticsRefererPipelineBehavior<TRequest>>();
}
