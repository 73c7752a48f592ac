/*
 * Registers the sign-up page command's analytics. A referer behavior is registered first, then a
 * behavior that begins a "client.signUp" screen view whose parameters come from the request's
 * Referer.
 */
using Pelmerel.Analytics;
using Pelmerel.Connect.Service.Application.Features.Analytics;
using Pelmerel.Connect.Shared.MediatR;
using Microsoft.Extensions.DependencyInjection;

namespace Pelmerel.Connect.Service.Application.Features.Navigation.NavigateToSignUpPage;

internal static class DependencyInjectionExtension
{
    internal static IServiceCollection AddNavigateToSignUpPagePipeline(this IServiceCollection services)
    {
        DependencyInjectionExtensions
            .For<NavigateToSignUpPageCommand>(services)
            .RegisterPreAnalyticsRefererBehavior()
            .RegisterPreAnalyticsBehavior((_, request, analytics) =>
            {
                // Adds the request's Referer to the screen view's parameters; the Email the
                // command carries is not sent.
                analytics.BeginScreenView("client.signUp",
                    builder => { builder.AddParams(request.Referer); });
            });

        return services;
    }
}
