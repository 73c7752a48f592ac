/*
 * Sets up the analytics pipeline for the activate-account navigation command: a referer behavior
 * first, then one that starts the client.signUp.confirmationCode screen view with the request's
 * Referer as parameters, before the handler navigates.
 */
using Pelmerel.Connect.Service.Application.Features.Analytics;
using Pelmerel.Connect.Shared.MediatR;
using Microsoft.Extensions.DependencyInjection;

namespace Pelmerel.Connect.Service.Application.Features.Navigation.NavigateToActivateAccountPage;

internal static class DependencyInjectionExtension
{
	internal static IServiceCollection AddNavigateToActivateAccountPagePipeline(this IServiceCollection services)
	{
		services.For<NavigateToActivateAccountPageCommand>()
			.RegisterPreAnalyticsRefererBehavior()
			.RegisterPreAnalyticsBehavior((_, request, analytics) =>
			{
				analytics.BeginScreenView("client.signUp.confirmationCode", builder => builder.AddParams(request.Referer));
			});

		return services;
	}
}
