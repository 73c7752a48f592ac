/*
 * Registers HomePageViewModel as a transient service, giving each resolution a new instance.
 */
using Microsoft.Extensions.DependencyInjection;

namespace Pelmerel.Connect.Service.Application.ViewModels.HomePage;

internal static class DependencyInjectionExtension
{
	internal static IServiceCollection AddHomePageViewModel(this IServiceCollection services) =>
		services.AddTransient<HomePageViewModel>();
}
