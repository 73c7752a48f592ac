/*
 * Drives the download page. It builds an ordered list of queued items that have a download,
 * install or update progress action, and a separate list of recently finished items.
 * InitializeCommand subscribes and does the first load. Relevant events then rebuild the active
 * list inside an update scope. Item view models whose ids are still active and not queued are
 * reused, and the others are created fresh. The recent list is computed on each read, and the
 * clear and remove calls forward to the queue.
 */
using System.Diagnostics.CodeAnalysis;
using Pelmerel.Connect.Service.Application.Events;
using Pelmerel.Connect.Service.Application.Features.Service;
using Pelmerel.Connect.Service.Application.Libraries;
using Pelmerel.Connect.Service.Application.Libraries.ConnectLibrary.Actions;
using Pelmerel.Connect.Service.Application.Libraries.Items;
using Pelmerel.Connect.Service.Application.Libraries.Items.Actions;
using Pelmerel.Connect.Service.Application.Libraries.Items.Events;
using Pelmerel.Connect.Service.Application.Libraries.Items.Queue;
using Pelmerel.Connect.Shared.UI.ViewModels;
using Pelmerel.Connect.Shared.ViewModels;
using Microsoft.Extensions.Localization;
using Microsoft.Extensions.Options;

namespace Pelmerel.Connect.Service.Application.Pages.Download;

file static class DownloadItemViewModelMapping
{
	public static IEnumerable<DownloadItemViewModel> MapTo(this IEnumerable<LibraryItem> items, IEventHub<LibraryItemEvent> libraryItemEventHub, IOptions<Settings> settings,
		IStringLocalizer localizer)
	{
		// Select is lazy, so the view models are built only when AddRange enumerates this
		// sequence.
		return items.Select(item => new DownloadItemViewModel(item, settings, libraryItemEventHub, localizer));
	}
}

public sealed class DownloadPageViewModel : BlazorViewModel, IEventObserver<LibraryItemEvent>, IDisposable
{
	private readonly IEventHub<LibraryItemEvent> _libraryItemEventHub;
	private readonly ILibraryManager _libraryManager;
	private readonly ILibraryItemQueue _queue;
	private readonly IOptions<Settings> _settings;

	public IStringLocalizer Localizer { get; }
	private readonly ViewModelCommandManager _viewModelCommandManager = new();
	/// <summary>
	/// Replaced as a whole on each update rather than changed in place, so a reader of Items never
	/// sees a half-built list.
	/// </summary>
	private List<DownloadItemViewModel> _items = [];

	public DownloadPageViewModel(ILibraryManager libraryManager, ILibraryItemQueue queue, IOptions<Settings> settings, IEventHub<LibraryItemEvent> libraryItemEventHub,
		IStringLocalizer<App> localizer)
	{
		_libraryManager = libraryManager;
		Localizer = localizer;
		_libraryItemEventHub = libraryItemEventHub;
		_queue = queue;
		_settings = settings;

		InitializeCommand = _viewModelCommandManager.CreateCommand(InternalLoad);
	}

	public IViewModelCommand InitializeCommand { get; }

	#region Loading

	private Task InternalLoad()
	{
		_libraryItemEventHub.OnEvent += OnEvent;

		UpdateItems();

		return Task.CompletedTask;
	}

	private void UpdateItems()
	{
		using (CreateUpdateScope())
		{
			LibraryItemId[] ids = _queue.Ids.ToArray();

			List<LibraryItem> items = _libraryManager.Items
				.Where(item => ids.Contains(item.Id))
				.Where(item =>
					item.GetActions()
						.Any(action => action is DownloadingLibraryItemDownloadProgressAction or InstallingLibraryItemProgressAction or UpdatingLibraryItemProgressAction))
				.OrderBy(item => Array.IndexOf(ids, item.Id))
				.ToList();

			// Works on a copy so that _items stays unchanged until the final assignment.
			List<DownloadItemViewModel> keptItems = _items.ToList();

			// Drops view models whose ids are no longer active, and also every queued one. A
			// queued item that is still active is then rebuilt by the next line as a new view
			// model.
			keptItems.RemoveAll(item => items.Select(i => i.Id).Contains(item.Id) == false || item.IsQueued);

			// Only ids not already kept are mapped, and they are appended after the kept ones. For
			// example, kept [B] plus new C gives [B, C], even when the queue order is [C, B].
			keptItems.AddRange(items.ExceptBy(keptItems.Select(i => i.Id), item => item.Id).MapTo(_libraryItemEventHub, _settings, Localizer));

			List<DownloadItemViewModel> oldItems = _items;
			_items = keptItems;

			foreach (DownloadItemViewModel removed in oldItems.Except(keptItems))
				removed.Dispose();
		}
	}

	public IReadOnlyCollection<DownloadItemViewModel> Items => _items;

	#endregion

	#region Last Items

	/// <summary>
	/// Builds a new list on every access.
	/// </summary>
	public IReadOnlyCollection<LibraryItem> LastItems => GetLastLibraryItems();

	private IReadOnlyCollection<LibraryItem> GetLastLibraryItems()
	{
		// Recently finished ids, minus any that are back in the queue. Except keeps the order of
		// LastIds and drops duplicates, and that order is then used to sort the items.
		LibraryItemId[] ids = _queue.LastIds.AsEnumerable().Except(_queue.Ids).ToArray();

		return _libraryManager.Items
			.Where(item => ids.Contains(item.Id))
			.OrderBy(item => Array.IndexOf(ids, item.Id))
			.ToList();
	}

	public void ClearLastItems()
	{
		using (CreateUpdateScope())
		{
			_queue.ClearLastItems();
		}
	}

	public void RemoveLastItem(LibraryItemId libraryItemId)
	{
		using (CreateUpdateScope())
		{
			_queue.RemoveLastItem(libraryItemId);
		}
	}

	#endregion

	/// <summary>
	/// Counts only the active list. Recent items do not make the page non-empty.
	/// </summary>
	public bool IsEmpty => _items.Count == 0;

	#region IEventObserver

	public void OnEvent(LibraryItemEvent @event)
	{
		switch (@event)
		{
			case LibraryItemActionsChangedEvent:
			case LibraryItemProcessEvent:
			case LibraryItemProgressChangedEvent:
			case LibraryItemIsQueuedChangedEvent:
				break;

			default:
				return;
		}

		using (CreateUpdateScope())
		{
			UpdateItems();
		}
	}

	#endregion

	public bool TryGetAction(LibraryItem item, [NotNullWhen(true)] out LibraryItemExecuteAction? action)
	{
		// Only the start action in library scope is offered. The method returns true only when the
		// lookup left a non-null action.
		item.GetActions(ActionScope.Library).TryGetAction(out StartLibraryItemAction? startAction);
		action = startAction;

		return action is not null;
	}

	public void Dispose()
	{
		_libraryItemEventHub.OnEvent -= OnEvent;

		foreach (DownloadItemViewModel item in _items)
			item.Dispose();

		_viewModelCommandManager.Dispose();
	}
}
