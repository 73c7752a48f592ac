/*
 * Registers the registry-based uninstall reader as a singleton IUninstallLoader;
 * AddPlatformServices calls this only after confirming Windows.
 */
using System.Runtime.Versioning;
using Microsoft.Extensions.DependencyInjection;

namespace Pelmerel.Connect.Platform.Windows;

internal static class DependencyInjectionExtension
{
	[SupportedOSPlatform("Windows")]
	internal static IServiceCollection AddWindowsRelatedServices(this IServiceCollection services)
	{
		return services.AddSingleton<IUninstallLoader, UninstallLoader>();
	}
}
