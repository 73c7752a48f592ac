/*
 * Shows the live state of one library item (downloading, queued, installing or updating) to the
 * page and the badge. The constructor subscribes to the event hub and reads the item's current
 * actions. After that, progress events for this item update sizes, progress and speed, and
 * actions-changed or queued-changed events re-read the actions. The cancel command is enabled only
 * while the item exposes a cancellable action, and that action is looked up again on every
 * refresh. Callers must call Dispose to unsubscribe from the hub.
 */
using System.Globalization;
using Pelmerel.Connect.Service.Application.Events;
using Pelmerel.Connect.Service.Application.Features.Service;
using Pelmerel.Connect.Service.Application.Libraries.ConnectLibrary.Actions;
using Pelmerel.Connect.Service.Application.Libraries.Items;
using Pelmerel.Connect.Service.Application.Libraries.Items.Actions;
using Pelmerel.Connect.Service.Application.Libraries.Items.Events;
using Pelmerel.Connect.Shared.Types;
using Pelmerel.Connect.Shared.ViewModels;
using CommunityToolkit.Diagnostics;
using Microsoft.Extensions.Localization;
using Microsoft.Extensions.Options;

namespace Pelmerel.Connect.Service.Application.Pages.Download;

public sealed class DownloadItemViewModel : IEventObserver<LibraryItemEvent>, IDisposable
{
	private readonly LibraryItem _libraryItem;
	private readonly IEventHub<LibraryItemEvent> _libraryItemEventHub;
	private readonly IStringLocalizer _localizer;
	private readonly IOptions<Settings> _settings;
	/// <summary>
	/// Null when the item has no cancellable action; CanBeCanceled and Cancel depend on this being
	/// kept current by UpdatePropertiesFromActions.
	/// </summary>
	private ILibraryItemCancellableAction? _itemCancellable;
	private readonly ViewModelCommandManager _viewModelCommandManager = new();

	public string Text { get; private set; } = string.Empty;
	public Bytes BytesPerSecond { get; private set; } = Bytes.Zero;

	public DownloadItemViewModel(LibraryItem libraryItem, IOptions<Settings> settings, IEventHub<LibraryItemEvent> libraryItemEventHub, IStringLocalizer localizer)
	{
		_libraryItem = libraryItem;
		_localizer = localizer;
		_libraryItemEventHub = libraryItemEventHub;
		_settings = settings;

		CancelCommand = _viewModelCommandManager.CreateCommand(Cancel, CanBeCanceled);

		_libraryItemEventHub.OnEvent += OnEvent;

		// Without this first read, the properties keep their defaults until a matching event
		// arrives, which may never happen for a stalled item.
		UpdatePropertiesFromActions();
	}

	internal LibraryItemId Id => _libraryItem.Id;
	public CultureInfo CultureInfo => _settings.Value.Language;

	#region Actions

	private void UpdatePropertiesFromActions()
	{
		// Read on every refresh, so the cancel command follows the item's actions as they are
		// added and removed.
		_itemCancellable = _libraryItem.GetActions().TryGetOfType<ILibraryItemCancellableAction>();

		// Download is checked before installing, then updating, and the first match wins. If none
		// match, Text, Progress and the other values keep what they held before.
		if (_libraryItem.GetActions().TryGetAction(out DownloadingLibraryItemDownloadProgressAction? downloading))
		{
			Text = downloading.IsQueued ? _localizer[@"Collection.Item.State.Queued"] : _localizer[@"Collection.Item.State.Downloading"];
			IsQueued = downloading.IsQueued;
			TotalSize = downloading.TotalSize;
			ReceivedSize = downloading.ReceivedSize;
			Progress = downloading.Progress;
		}

		else if (_libraryItem.GetActions().TryGetAction(out InstallingLibraryItemProgressAction? installing))
		{
			Text = _localizer[@"Collection.Item.State.Installing"];
			Indeterminate = installing.IsIndeterminate;
			// Installing and updating show a full bar. Indeterminate comes from the action, and
			// IsQueued and the sizes are left as they were.
			Progress = 1;
		}
		else if (_libraryItem.GetActions().TryGetAction(out UpdatingLibraryItemProgressAction? updating))
		{
			Text = _localizer[@"Collection.Item.State.Updating"];
			Indeterminate = updating.IsIndeterminate;
			Progress = 1;
		}
	}

	#endregion

	public string Name => _libraryItem.Name;

	public LibraryItemImages Images => _libraryItem.Images;

	/// <summary>
	///     Progress between 0 (0%) and 1 (100%)
	/// </summary>
	public double Progress { get; private set; }

	/// <summary>
	///     Is the progress unknown?
	/// </summary>
	public bool Indeterminate { get; private set; }

	public bool IsQueued { get; private set; }

	public Bytes TotalSize { get; private set; }

	public Bytes ReceivedSize { get; private set; }

	#region IViewModel

	public IViewModelCommand CancelCommand { get; }

	private Task Cancel(CancellationToken cancellationToken)
	{
		Guard.IsNotNull(_itemCancellable);

		_itemCancellable.Cancel();

		return Task.CompletedTask;
	}

	private bool CanBeCanceled()
	{
		return _itemCancellable is not null;
	}

	#endregion

	public void Dispose()
	{
		_libraryItemEventHub.OnEvent -= OnEvent;
	}

	/// <summary>
	/// Gives the average rate: received bytes divided by elapsed seconds, rounded to a whole byte.
	/// For example, 10,485,760 bytes over 4 s gives 2,621,440 bytes per second. Zero bytes, or less
	/// than one second elapsed, gives zero, so no speed is shown from a very short sample.
	/// </summary>
	private static Bytes CalculateBytesPerSecond(Bytes receivedBytes, TimeSpan elapsedTime)
	{
		if (receivedBytes == Bytes.Zero || elapsedTime.TotalSeconds < 1)
		{
			return Bytes.Zero;
		}

		return Bytes.FromBytes(Convert.ToInt64((receivedBytes.Value * 1.0) / elapsedTime.TotalSeconds));
	}

	public void OnEvent(LibraryItemEvent @event)
	{
		// The hub sends events for every item, so events for other items are dropped here.
		if (@event.Id != Id)
		{
			return;
		}

		switch (@event)
		{
			case LibraryItemDownloadProgressChangedEvent progressChangedEvent:
				TotalSize = progressChangedEvent.TotalSize;
				ReceivedSize = progressChangedEvent.ReceivedSize;
				Progress = progressChangedEvent.Progress;
				BytesPerSecond = CalculateBytesPerSecond(progressChangedEvent.ReceivedSize, progressChangedEvent.ElapsedTime);
				break;

			// These events can change which actions exist or the queued flag, so all derived state
			// is read again. Any other event type is ignored.
			case LibraryItemActionsChangedEvent:
			case LibraryItemIsQueuedChangedEvent:
				UpdatePropertiesFromActions();
				break;
		}
	}
}
