/*
 * Registers DownloadFactory as the single IDownloadFactory for the whole app, so one instance
 * serves every Create call.
 */
using Microsoft.Extensions.DependencyInjection;

namespace Pelmerel.Connect.Service.Application.Features.DownloadProvider;

internal static class ServiceCollectionExtension
{
	internal static IServiceCollection AddDownloadProvider(this IServiceCollection services)
	{
		services.AddSingleton<IDownloadFactory, DownloadFactory>();

		return services;
	}
}
