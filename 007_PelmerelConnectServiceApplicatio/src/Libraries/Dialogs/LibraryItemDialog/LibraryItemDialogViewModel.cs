/*
 * Backs a library item's detail dialog. The caller sets Id, and InitializeCommand then looks the
 * item up and fills in the title, images, licenses, actions and information rows from whichever
 * feature interfaces the item implements. After that, the view model listens on the library item
 * event hub and rebuilds the action list when events arrive. Dispose detaches the handler and
 * disposes the commands. RateProductCommand sends the chosen rating through MediatR and keeps the
 * returned value; SetFavorite marks or unmarks the item as a favourite.
 */
using System;
using System.Collections.Generic;
using System.Globalization;
using System.Linq;
using System.Threading;
using System.Threading.Tasks;
using Pelmerel.Connect.Service.Application.Events;
using Pelmerel.Connect.Service.Application.Features.Service;
using Pelmerel.Connect.Service.Application.Libraries.Commands;
using Pelmerel.Connect.Service.Application.Libraries.Items;
using Pelmerel.Connect.Service.Application.Libraries.Items.Actions;
using Pelmerel.Connect.Service.Application.Libraries.Items.Events;
using Pelmerel.Connect.Service.Application.Libraries.Items.Features;
using Pelmerel.Connect.Service.Application.Libraries.Licenses;
using Pelmerel.Connect.Service.Application.Pages.Library;
using Pelmerel.Connect.Service.Application.Pages.Shop.Item.Commands.RateProduct;
using Pelmerel.Connect.Shared.UI.ViewModels;
using Pelmerel.Connect.Shared.ViewModels;
using MediatR;
using Microsoft.Extensions.Localization;
using Microsoft.Extensions.Options;

namespace Pelmerel.Connect.Service.Application.Libraries.Dialogs.LibraryItemDialog;

public sealed class LibraryItemDialogViewModel :
	BlazorViewModel,
	IDisposable
{
	private readonly ILibraryManager _libraryManager;
	private readonly IOptions<Settings> _settings;
	private readonly IEventHub<LibraryItemEvent> _libraryItemEventHub;
	private readonly ISender _sender;
	private readonly ViewModelCommandManager _viewModelCommandManager = new();
	/// <summary>
	/// Actions exposes this one list instance, so updates clear and refill it instead of replacing
	/// it.
	/// </summary>
	private readonly List<LibraryItemAction> _actions = new();
	/// <summary>
	/// Stays null until Initialize runs, and while it is null UpdateActions leaves the action list
	/// empty.
	/// </summary>
	private LibraryItem? _libraryItem;

	public LibraryItemDialogViewModel(
		ILibraryManager libraryManager,
		IOptions<Settings> settings,
		IEventHub<LibraryItemEvent> libraryItemEventHub,
		ISender sender,
		IStringLocalizer<App> localizer)
	{
		_libraryManager = libraryManager;
		Localizer = localizer;
		_sender = sender;
		_libraryItemEventHub = libraryItemEventHub;
		_settings = settings;

		InitializeCommand = _viewModelCommandManager.CreateCommand(Initialize, CanInitialize);
	}

	public IViewModelCommand InitializeCommand { get; }

	/// <summary>
	/// Each read of this property creates a new command from the manager.
	/// </summary>
	public IViewModelCommand<int> RateProductCommand =>
		_viewModelCommandManager.CreateCommand<int>(RateProduct);

	public IStringLocalizer Localizer { get; }

	public CultureInfo CultureInfo => _settings.Value.Language;

	/// <summary>
	/// Must be set before InitializeCommand runs, because CanInitialize rejects the empty id.
	/// </summary>
	public LibraryItemId Id { get; set; } = LibraryItemId.Empty;

	public string Title { get; private set; } = string.Empty;

	public LibraryItemImageModel BackgroundImage { get; private set; } = LibraryItemImageModel.Empty;

	public LibraryItemImageModel LogoImage { get; private set; } = LibraryItemImageModel.Empty;

	public IReadOnlyCollection<LibraryItemAction> Actions => _actions;

	public IReadOnlyCollection<ILicense> Licenses { get; private set; } = Array.Empty<ILicense>();

	public IReadOnlyCollection<LibraryItemDialogItem> Items { get; private set; } =
		Array.Empty<LibraryItemDialogItem>();

	/// <summary>
	/// Seeded from the item's user rating when the rating row is shown, then overwritten with the
	/// value returned after rating.
	/// </summary>
	public int Rating { get; set; }

	public bool IsFavorite => _libraryItem?.IsFavorite ?? false;

	public Task SetFavorite(bool isFavorite) => _sender.Send(new SetLibraryItemFavoriteCommand(Id, isFavorite));

	private void UpdateActions()
	{
		_actions.Clear();

		if (_libraryItem == null)
		{
			return;
		}

		// Only actions in the library scope appear in this dialog.
		_actions.AddRange(_libraryItem.GetActions(ActionScope.Library));
	}

	private Task Initialize(
		CancellationToken cancellationToken)
	{
		// Single throws unless exactly one library item matches Id.
		_libraryItem =
			_libraryManager.Items.Single(i => i.Id == Id);

		Id = _libraryItem.Id;
		Title = _libraryItem.Name;
		BackgroundImage = new LibraryItemImageModel(_libraryItem.Images.Hero?.Uri);
		LogoImage = new LibraryItemImageModel(_libraryItem.Images.Logo?.Uri);

		// Items without the license feature keep the empty license collection.
		if (_libraryItem is ILibraryItemLicenseFeature licenseFeature)
		{
			Licenses = licenseFeature.Licenses;
		}

		UpdateActions();

		Items = CreateInformation(_libraryItem, Localizer);

		// The handler is added once per Initialize run, and Dispose removes it.
		_libraryItemEventHub.OnEvent += OnEvent;

		return Task.CompletedTask;
	}

	private bool CanInitialize()
	{
		return Id != LibraryItemId.Empty;
	}

	public void Dispose()
	{
		_libraryItemEventHub.OnEvent -= OnEvent;

		_viewModelCommandManager.Dispose();
	}

	private List<LibraryItemDialogItem> CreateInformation(
		LibraryItem libraryItem,
		IStringLocalizer localizer)
	{
		var items = new List<LibraryItemDialogItem>();

		// The rating row needs a rating feature, a user rating of zero or more, the license
		// feature, and no trial license. For example, a user rating of 4 on a trial-licensed item
		// adds no row and leaves Rating unchanged.
		if (libraryItem is ILibraryItemRatingFeature ratingFeature)
		{
			if (ratingFeature.UserRating >= 0)
			{
				if (ratingFeature is ILibraryItemLicenseFeature licenseFeature)
				{
					if (!licenseFeature.HasTrialLicense())
					{
						items.AddRatingItem(localizer["Page.Product.Menu.Rating"], ratingFeature.UserRating);

						Rating = ratingFeature.UserRating;
					}
				}
			}
		}

		// Publishers are listed before developers, with one row per company of each kind under its
		// localized label.
		if (libraryItem is ILibraryItemCompanyFeature companyFeature)
		{
			// Publisher
			items.AddTextItems(
				companyFeature.Companies.OfType<Publisher>(),
				localizer["Page.Product.Menu.Publisher"],
				publisher => publisher.Name);

			// Developer
			items.AddTextItems(
				companyFeature.Companies.OfType<Developer>(),
				localizer["Page.Product.Menu.Developer"],
				developer => developer.Name);
		}

		if (libraryItem is ILibraryItemInstallationFeature libraryItemInstallationFeature)
		{
			// An empty version adds no row.
			if (libraryItemInstallationFeature.Version != Shared.Types.Version.VersionEx.Empty)
			{
				// Version
				items.AddTextItem(
					localizer["Page.Product.Menu.Version"],
					libraryItemInstallationFeature.Version.ToString());
			}
		}

		if (libraryItem is ILibraryItemUpdateFeature libraryItemUpdateFeature)
		{
			// The update-version row needs both a pending update and a non-empty update version.
			if (libraryItemUpdateFeature.HasUpdate &&
			    libraryItemUpdateFeature.UpdateVersion != Shared.Types.Version.VersionEx.Empty)
			{
				// Update version
				items.AddTextItem(
					localizer["LibraryItem.Information.UpdateVersion"],
					libraryItemUpdateFeature.UpdateVersion.ToString());
			}
		}

		return items;
	}

	public void OnEvent(LibraryItemEvent @event)
	{
		// Events for other items are ignored unless they are actions-changed events, which refresh
		// the actions whatever their id. Events for this item always refresh.
		if (@event.Id != Id)
		{
			if (@event is not LibraryItemActionsChangedEvent)
			{
				return;
			}
		}

		using (CreateUpdateScope())
		{
			UpdateActions();
		}
	}

	private async Task RateProduct(
		int rating,
		CancellationToken cancellationToken = default)
	{
		// Rating takes the value the MediatR handler returns, which may differ from the requested
		// rating.
		Rating = await _sender.Send(new RateProductCommand(Id, rating), cancellationToken);
	}
}
