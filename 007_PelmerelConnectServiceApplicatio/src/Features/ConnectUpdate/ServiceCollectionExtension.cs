/*
 * Registers ConnectUpdate as a singleton, so its cached result is shared, and the view model as
 * transient.
 */
using Microsoft.Extensions.DependencyInjection;

namespace Pelmerel.Connect.Service.Application.Features.ConnectUpdate;

internal static class ServiceCollectionExtension
{
	internal static IServiceCollection AddConnectUpdate(this IServiceCollection services)
	{
		return services
			.AddTransient<ConnectUpdateViewModel>()
			.AddSingleton<ConnectUpdate>();
	}
}
