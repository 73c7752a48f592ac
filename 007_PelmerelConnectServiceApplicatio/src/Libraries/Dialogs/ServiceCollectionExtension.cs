/*
 * Registers both library dialog view models through AddViewModel and returns the same service
 * collection, so registration calls can be chained.
 */
using Pelmerel.Connect.Service.Application.Libraries.Dialogs.LibraryItemDialog;
using Pelmerel.Connect.Shared.ViewModels;
using Microsoft.Extensions.DependencyInjection;

namespace Pelmerel.Connect.Service.Application.Libraries.Dialogs;

internal static class ServiceCollectionExtension
{
	public static IServiceCollection AddLibraryDialogsViewModels(
		this IServiceCollection services)
	{
		return services
			.AddViewModel<InstallationSetupDialogViewModel>()
			.AddViewModel<LibraryItemDialogViewModel>();
	}
}
