/*
 * Registers the Refit client for ILicenseClient with Defaults' settings and base address. Header
 * propagation wraps the problem-details handler, which therefore rewrites each response before
 * Refit reads it.
 */
using Pelmerel.API.REST.Middleware.ProblemDetailsConverter;
using Microsoft.Extensions.DependencyInjection;
using Refit;

namespace Pelmerel.API.REST.LicenseClient;

internal static class DependencyInjectionExtension
{
	internal static IServiceCollection AddLicenseClient(this IServiceCollection services)
	{
		services.AddRefitClient<ILicenseClient>(Defaults.Settings)
			.ConfigureHttpClient(httpClient =>
			{
				httpClient.BaseAddress = Defaults.BaseAddress;
			})
			.AddHeaderPropagation()
			.AddHttpMessageHandler<ProblemDetailsDelegatingHandler>();

		return services;
	}
}
