/*
 * Registers the validation and settings-update pipeline behaviors for
 * RateProductInstallationCommand, in that order, and returns the same service collection so
 * AddAnalytics can keep chaining.
 */
namespace Pelmerel.Connect.Service.Application.Features.Analytics.Commands;

using Pelmerel.Connect.Shared.MediatR;
using Microsoft.Extensions.DependencyInjection;

internal static class DependencyInjectionExtension
{
    internal static IServiceCollection AddProductInstallationRating(this IServiceCollection services)
    {
        DependencyInjectionExtensions.For<RateProductInstallationCommand>(services)
            .RegisterPipelineBehavior<RateProductInstallationValidationBehaviour>()
            .RegisterPipelineBehavior<RateProductInstallationUpdateSettingsBehaviour>();

        return services;
    }
}
