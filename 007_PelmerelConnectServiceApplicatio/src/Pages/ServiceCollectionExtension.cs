/*
 * Registers each page view model with the container through the AddViewModel helper, chaining the
 * calls so the same collection is returned for further registrations.
 */
using Pelmerel.Connect.Service.Application.Pages.Download;
using Pelmerel.Connect.Service.Application.Pages.Library;
using Pelmerel.Connect.Service.Application.Pages.Shop.Item;
using Pelmerel.Connect.Shared.ViewModels;

using Microsoft.Extensions.DependencyInjection;

namespace Pelmerel.Connect.Service.Application.Pages;

public static class ServiceCollectionExtension
{
	public static IServiceCollection AddPageViewModels(this IServiceCollection services) => services
		.AddViewModel<DownloadPageViewModel>()
		.AddViewModel<LibraryPageViewModel>()
		.AddViewModel<ShopItemViewModel>()
		.AddViewModel<DownloadNavigationViewModel>()
		.AddViewModel<ArchivePageViewModel>();
}
