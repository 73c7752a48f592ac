/*
 * Registers NavigationMenuViewModel as a transient service, so each resolution gets a new
 * instance.
 */
using Microsoft.Extensions.DependencyInjection;

namespace Pelmerel.Connect.Service.Application.ViewModels.NavigationMenu;

internal static class DependencyInjectionExtension
{
	internal static IServiceCollection AddNavigationMenuViewModel(this IServiceCollection services) =>
		services.AddTransient<NavigationMenuViewModel>();
}
