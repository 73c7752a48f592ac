/*
 * Resolves the registered IDownloadFactory, throwing as GetRequiredService does when none is
 * registered.
 */
using Microsoft.Extensions.DependencyInjection;

namespace Pelmerel.Connect.Service.Application.Features.DownloadProvider;

internal static class DownloadFactoryExtension
{
	public static IDownloadFactory GetDownloadFactory(this IServiceProvider serviceProvider)
	{
		return serviceProvider.GetRequiredService<IDownloadFactory>();
	}
}
