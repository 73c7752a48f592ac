/*
 * Registers two analytics behaviors for the reset-password navigation command: a referer behavior,
 * then one that opens a client.recoverPassword screen view.
 */
using Pelmerel.Connect.Service.Application.Features.Analytics;
using Pelmerel.Connect.Shared.MediatR;
using Microsoft.Extensions.DependencyInjection;

namespace Pelmerel.Connect.Service.Application.Features.Navigation.NavigateToResetPasswordPage;

internal static class DependencyInjectionExtension
{
    internal static IServiceCollection AddNavigateToResetPasswordPagePipeline(this IServiceCollection services)
    {
        // The referer behavior is chained ahead of the screen-view behavior, which adds
        // request.Referer as its parameters.
        services.For<NavigateToResetPasswordPageCommand>()
            .RegisterPreAnalyticsRefererBehavior()
            .RegisterPreAnalyticsBehavior((_, request, analytics) =>
            {
                analytics.BeginScreenView("client.recoverPassword",
                    builder => { builder.AddParams(request.Referer); });
            });

        return services;
    }
}
