/*
 * Registers the sign-in status command's pipeline: the referer behavior, then a pre-analytics
 * behavior that begins a "client.signInStatus" screen view whose parameters come from the
 * request's Referer. The handler itself is not registered here.
 */
using Pelmerel.Connect.Service.Application.Features.Analytics;
using Pelmerel.Connect.Shared.MediatR;
using Microsoft.Extensions.DependencyInjection;

namespace Pelmerel.Connect.Service.Application.Features.Navigation.NavigateToSignInStatusPage;

internal static class DependencyInjectionExtension
{
    internal static IServiceCollection AddNavigateToSignInStatusPagePipeline(this IServiceCollection services)
    {
        return services.For<NavigateToSignInStatusPageCommand>()
            .RegisterPreAnalyticsRefererBehavior()
            .RegisterPreAnalyticsBehavior(static (_, request, analytics) =>
                analytics.BeginScreenView("client.signInStatus", builder => { builder.AddParams(request.Referer); })).Services;
    }
}
