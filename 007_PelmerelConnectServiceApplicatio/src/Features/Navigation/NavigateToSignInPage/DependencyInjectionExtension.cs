/*
 * Registers the sign-in command's pipeline: the referer behavior, then a pre-analytics behavior
 * that begins a "client.signIn" screen view with the request's Referer as parameters. The Email is
 * never passed to analytics.
 */
using Pelmerel.Connect.Service.Application.Features.Analytics;
using Pelmerel.Connect.Shared.MediatR;
using Microsoft.Extensions.DependencyInjection;

namespace Pelmerel.Connect.Service.Application.Features.Navigation.NavigateToSignInPage;

internal static class DependencyInjectionExtension
{
    internal static IServiceCollection AddNavigateToSignInPagePipeline(this IServiceCollection services)
    {
        return services.For<NavigateToSignInPageCommand>()
            .RegisterPreAnalyticsRefererBehavior()
            .RegisterPreAnalyticsBehavior(static (_, request, analytics) =>
                analytics.BeginScreenView("client.signIn", builder => { builder.AddParams(request.Referer); })).Services;
    }
}
