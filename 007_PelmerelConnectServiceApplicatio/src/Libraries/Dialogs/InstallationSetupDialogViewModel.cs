/*
 * Drives a multi-page installation setup dialog. Initialize looks up the library item by id for
 * the title and icon and takes the page list from its input. Next and Previous then move one
 * shared page index through that list, reassigning CurrentPage on every change. Initialize must
 * run before navigation, and pressing Next on the last page raises Finished instead of advancing.
 */
using System;
using System.Collections.Generic;
using System.Globalization;
using System.Linq;
using System.Threading;
using System.Threading.Tasks;
using Pelmerel.Connect.Service.Application.Features.Service;
using Pelmerel.Connect.Service.Application.Libraries.Items.Actions.LibraryItemInstallationSetup;
using Pelmerel.Connect.Service.Application.Pages.Library;
using Pelmerel.Connect.Shared.UI.ViewModels;
using Pelmerel.Connect.Shared.ViewModels;
using CommunityToolkit.Diagnostics;
using Microsoft.Extensions.Localization;
using Microsoft.Extensions.Options;

namespace Pelmerel.Connect.Service.Application.Libraries.Dialogs;

public sealed class InstallationSetupDialogViewModel :
	BlazorViewModel,
	IDisposable
{
	public delegate Task FinishedEventHandler();

	private readonly ILibraryManager _libraryManager;
	private readonly IOptions<Settings> _settings;
	/// <summary>
	/// Owns the three commands created in the constructor and is disposed together with the view
	/// model.
	/// </summary>
	private readonly ViewModelCommandManager _viewModelCommandManager = new();

	/// <summary>
	/// Initialize does not reset this index, so a second initialization starts from the page the
	/// index already points to.
	/// </summary>
	private int _pageIndex;

	private IReadOnlyList<LibraryItemInstallationSetupPage> _pages = Array.Empty<LibraryItemInstallationSetupPage>();

	public InstallationSetupDialogViewModel(
		ILibraryManager libraryManager,
		IOptions<Settings> settings,
		IStringLocalizer<App> localizer)
	{
		_libraryManager = libraryManager;
		Localizer = localizer;
		_settings = settings;

		InitializeCommand = _viewModelCommandManager.CreateCommand<InstallationSetupInput>(Initialize);
		NextCommand = _viewModelCommandManager.CreateCommand(Next, CanExecuteNext);
		PreviousCommand = _viewModelCommandManager.CreateCommand(Previous, CanExecutePrevious);
	}

	public IStringLocalizer Localizer { get; }

	public CultureInfo CultureInfo
		=> _settings.Value.Language;

	public string Title { get; private set; } = string.Empty;

	public LibraryItemImageModel IconImage { get; private set; } = LibraryItemImageModel.Empty;

	public LibraryItemInstallationSetupPage CurrentPage { get; private set; } =
		LibraryItemInstallationSetupPage.Empty;

	public IViewModelCommand<InstallationSetupInput> InitializeCommand { get; }

	public IViewModelCommand NextCommand { get; }

	public IViewModelCommand PreviousCommand { get; }

	public event FinishedEventHandler? Finished;

	/// <summary>
	/// Falls back to the localized default label when the current page supplies no text or only
	/// whitespace.
	/// </summary>
	public string NextButtonText
	{
		get
		{
			if (string.IsNullOrWhiteSpace(CurrentPage.NextButtonText))
			{
				return Localizer["Button.Navigation.Next"];
			}

			return CurrentPage.NextButtonText;
		}
	}

	public void Dispose()
	{
		_viewModelCommandManager.Dispose();
	}

	private Task Initialize(InstallationSetupInput input, CancellationToken cancellationToken)
	{
		// Single throws unless exactly one library item has the input id.
		var libraryItem = _libraryManager.Items.Single(i
			=> i.Id == input.Id);

		Title = libraryItem.Name;
		IconImage = new LibraryItemImageModel(libraryItem.Images.Icon?.Uri);
		_pages = input.Pages;
		// An empty page list makes this index throw, so the input must carry at least one page.
		CurrentPage = _pages[_pageIndex];

		return Task.CompletedTask;
	}

	private async Task Next()
	{
		Guard.IsLessThan(_pageIndex, _pages.Count);

		// With 3 pages and the index at 2, 2 + 1 equals 3, so Finished is awaited and the index
		// stays at 2. Otherwise the index moves forward by one.
		if (_pageIndex + 1 == _pages.Count)
		{
			if (Finished != null)
			{
				await Finished();
			}
		}
		else
		{
			CurrentPage = _pages[++_pageIndex];
		}
	}

	private bool CanExecuteNext()
	{
		// An invalid current page blocks moving forward, and that includes finishing on the last
		// page.
		if (!CurrentPage.IsValid)
		{
			return false;
		}

		return _pageIndex + 1 <= _pages.Count;
	}

	private Task Previous()
	{
		Guard.IsGreaterThan(_pageIndex, 0);

		CurrentPage = _pages[--_pageIndex];

		return Task.CompletedTask;
	}

	private bool CanExecutePrevious()
	{
		return _pageIndex > 0;
	}
}
