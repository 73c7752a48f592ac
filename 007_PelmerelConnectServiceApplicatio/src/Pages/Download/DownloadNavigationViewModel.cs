/*
 * Picks the one item shown in the navigation badge: the item earliest in queue order that has a
 * download, install or update progress action. InitializeCommand subscribes to the hub and makes
 * the first pick. After that, each relevant event runs the selection again inside an update scope.
 * The item view model is kept while the same id stays first and is replaced otherwise. Dispose
 * releases the current item, the subscription and the command manager.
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

/// <summary>
/// File-scoped, so it does not clash with the class of the same name in the page view model file.
/// Note that its argument order differs from the constructor's order.
/// </summary>
file static class DownloadItemViewModelMapping
{
	public static DownloadItemViewModel MapTo(this LibraryItem item, IEventHub<LibraryItemEvent> libraryItemEventHub, IOptions<Settings> settings, IStringLocalizer localizer)
	{
		return new DownloadItemViewModel(item, settings, libraryItemEventHub, localizer);
	}
}

public sealed class DownloadNavigationViewModel : BlazorViewModel, IEventObserver<LibraryItemEvent>, IDisposable
{
	private readonly IEventHub<LibraryItemEvent> _eventHub;
	private readonly ILibraryItemQueue _queue;
	private readonly ILibraryManager _libraryManager;
	private readonly IOptions<Settings> _settings;
	private DownloadItemViewModel? _item;

	public IStringLocalizer Localizer { get; }
	private readonly ViewModelCommandManager _viewModelCommandManager = new();

	public DownloadNavigationViewModel(IEventHub<LibraryItemEvent> eventHub, ILibraryItemQueue queue, ILibraryManager libraryManager, IOptions<Settings> settings, IStringLocalizer<App> localizer)
	{
		_eventHub = eventHub;
		_queue = queue;
		_libraryManager = libraryManager;
		Localizer = localizer;
		_settings = settings;

		InitializeCommand = _viewModelCommandManager.CreateCommand(InternalLoad);
	}

	public IViewModelCommand InitializeCommand { get; }

	/// <summary>
	/// Returns the item picked by the last UpdateItems call. The out value is non-null exactly when
	/// true is returned.
	/// </summary>
	public bool HasDownload([NotNullWhen(true)] out DownloadItemViewModel? item)
	{
		item = _item;

		return item is not null;
	}

	#region Loading

	private Task InternalLoad()
	{
		_eventHub.OnEvent += OnEvent;

		UpdateItems();

		return Task.CompletedTask;
	}

	private void UpdateItems()
	{
		using (CreateUpdateScope())
		{
			// One snapshot of the queue is used for both the filter and the ordering. The rank is
			// the id's index in this array. For example, with queue ids [B, A] and both active, B
			// is chosen.
			LibraryItemId[] ids = _queue.Ids.ToArray();

			LibraryItem? item = _libraryManager.Items
				.Where(item => ids.Contains(item.Id))
				.Where(item =>
					item.GetActions().Any(action =>
						action is DownloadingLibraryItemDownloadProgressAction or InstallingLibraryItemProgressAction or UpdatingLibraryItemProgressAction))
				.OrderBy(item => Array.IndexOf(ids, item.Id))
				.FirstOrDefault();

			if (item is null)
			{
				_item?.Dispose();
				_item = null;
				return;
			}

			// When the same id is still first, the existing view model is kept so its progress and
			// speed keep running. Creating a new one would reset them.
			if (item.Id == _item?.Id)
			{
				return;
			}

			// The new view model subscribes itself to the hub in its constructor.
			_item?.Dispose();
			_item = item.MapTo(_eventHub, _settings, Localizer);
		}
	}

	#endregion

	#region IEventObserver

	public void OnEvent(LibraryItemEvent @event)
	{
		switch (@event)
		{
			// Only these event types can change which item is active or first. All others return
			// without a refresh.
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

	public void Dispose()
	{
		// Disposing the current item removes its own hub subscription.
		_item?.Dispose();

		_eventHub.OnEvent -= OnEvent;

		_viewModelCommandManager.Dispose();
	}
}
