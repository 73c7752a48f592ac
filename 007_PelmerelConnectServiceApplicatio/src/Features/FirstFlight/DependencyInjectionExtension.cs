/*
 * Registers the start-up steps around FirstFlightCommand: update check, connection check, sign-in
 * check, then library loading. A behavior that returns without calling next ends the flow, so the
 * later steps and the handler are skipped.
 */
using Pelmerel.Connect.Shared.MediatR;
using Microsoft.Extensions.DependencyInjection;

namespace Pelmerel.Connect.Service.Application.Features.FirstFlight;

internal static class DependencyInjectionExtension
{
	internal static IServiceCollection AddFirstFlightFeature(this IServiceCollection services)
	{
		services.For<FirstFlightCommand>()
			.RegisterPipelineBehavior<FirstFlightCommandConnectUpdateBehavior>()
			.RegisterPipelineBehavior<FirstFlightCommandInternetStatusBehavior>()
			.RegisterPipelineBehavior<FirstFlightCommandIsAuthenticatedBehavior>()
			.RegisterPipelineBehavior<FirstFlightCommandLibraryManagerBehaviour>();

		return services;
	}
}
