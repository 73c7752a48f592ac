/*
 * Registers localization with this app's own localizer factory. That factory is built once, on its
 * first resolution, from options that the caller's delegate fills in using the service provider.
 */
using Microsoft.Extensions.DependencyInjection;
using Microsoft.Extensions.Localization;
using Microsoft.Extensions.Logging;

namespace Pelmerel.Connect.Service.Application.Features.Localization;

public static class DependencyInjectionExtension
{
	public static IServiceCollection AddConnectLocalization(this IServiceCollection services, Action<IServiceProvider, LocalizationOptions> optionsDelegate)
	{
		services.AddLocalization();
		services.AddSingleton<IResourceNamesCache, ResourceNamesCache>();
		// This is added after AddLocalization, so resolving a single IStringLocalizerFactory
		// returns this registration rather than the default one.
		services.AddSingleton<IStringLocalizerFactory>(sp =>
		{
			var options = new LocalizationOptions();
			optionsDelegate(sp, options);

			return new DefaultStringLocalizerFactory(sp.GetRequiredService<ILoggerFactory>(), sp.GetRequiredService<IResourceNamesCache>(), options);
		});

		return services;
	}
}
