/*
 * Tracks which main page is current for the navigation menu, setting ActivePage from the current
 * URI at construction and again on each LocationChanged event until Dispose unsubscribes the
 * handler.
 */
using System;
using Pelmerel.Connect.Shared.UI.ViewModels;
using Microsoft.AspNetCore.Components;
using Microsoft.AspNetCore.Components.Routing;
using Microsoft.Extensions.Localization;

namespace Pelmerel.Connect.Service.Application.ViewModels.NavigationMenu;

public sealed class NavigationMenuViewModel : BlazorViewModel, IDisposable
{
	private readonly NavigationManager _navigationManager;
	public IStringLocalizer Localizer { get; }

	public ActivePage ActivePage { get; private set; } = ActivePage.Home;

	public NavigationMenuViewModel(NavigationManager navigationManager, IStringLocalizer<App> localizer)
	{
		_navigationManager = navigationManager;
		_navigationManager.LocationChanged += NavigationManagerOnLocationChanged;
		Localizer = localizer;
		InternalInit();
	}

	private void InternalInit()
	{
		// Needed because LocationChanged reports only later navigations, not the page already
		// shown when the menu is created.
		UpdateActivePage(new Uri(_navigationManager.Uri));
	}

	private void NavigationManagerOnLocationChanged(object? sender, LocationChangedEventArgs e)
	{
		UpdateActivePage(new Uri(e.Location));
	}

	private void UpdateActivePage(Uri uri)
	{
		using (CreateUpdateScope())
		{
			// Matches AbsolutePath only, so query strings and fragments are ignored; /collection
			// and /library both select Collection, and any other path, including the root, gives
			// None.
			ActivePage = uri.AbsolutePath switch
			{
				"/home" => ActivePage.Home,
				"/shop" => ActivePage.Shop,
				"/collection" or "/library" => ActivePage.Collection,
				"/downloads" => ActivePage.Downloads,
				_ => ActivePage.None,
			};
		}
	}

	public void Dispose()
	{
		_navigationManager.LocationChanged -= NavigationManagerOnLocationChanged;
	}
}
