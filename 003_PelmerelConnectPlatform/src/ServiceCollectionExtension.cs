/*
 * Registers platform services into a DI container, adding the Windows-specific ones only on
 * Windows; otherwise the collection is returned unchanged.
 */
using System.Runtime.InteropServices;
using Pelmerel.Connect.Platform.Windows;
using Microsoft.Extensions.DependencyInjection;

namespace Pelmerel.Connect.Platform;

public static class ServiceCollectionExtension
{
	public static IServiceCollection AddPlatformServices(this IServiceCollection services)
	{
		if (RuntimeInformation.IsOSPlatform(OSPlatform.Windows))
		{
			services.AddWindowsRelatedServices();
		}

		return services;
	}
}
