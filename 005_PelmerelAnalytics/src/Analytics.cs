/*
 * Collects usage events in a thread-safe queue and sends them in batches of up to five. The
 * current screen name and referer are kept as shared state, and AddEvent stamps both onto each new
 * event. BeginScreenView queues a "screen.view" event, then replaces or clears the referer and
 * sets the current screen. Each request carries metadata built from a fresh options snapshot.
 * Product ratings skip the queue and Mode, and are sent at once through the submissions client.
 */
using System.Collections.Concurrent;
using System.Globalization;
using System.Text.Json;
using System.Text.Json.Serialization;
using Pelmerel.Analytics.Types;
using Microsoft.Extensions.DependencyInjection;
using Microsoft.Extensions.Logging;
using Microsoft.Extensions.Options;

namespace Pelmerel.Analytics;

/// <summary>
/// Registered as one singleton behind both interfaces, so ratings and events share the same screen
/// and referer state.
/// </summary>
internal sealed class Analytics : IAnalytics, IUserSubmissions
{
	private readonly IAnalyticsClient _analyticsClient;
	private readonly ISubmissionsClient _submissionsClient;
	private readonly IServiceScopeFactory _serviceScopeFactory;
	private readonly ILogger<Analytics> _logger;

	private readonly ConcurrentQueue<Event> _events = new();
	/// <summary>
	/// Reused for every batch. InternalSend copies a slice of it, so stale slots are never sent.
	/// </summary>
	private readonly Event[] _eventBuffer = new Event[5]; // 5 is how many events we want to send in one request

	private Referer? _currentReferer;
	/// <summary>
	/// Stays empty until the first BeginScreenView, so events added earlier carry an empty screen
	/// name.
	/// </summary>
	private string _currentScreenView = string.Empty;

	public Analytics(
		IServiceScopeFactory serviceScopeFactory,
		IAnalyticsClient analyticsClient,
		ILogger<Analytics> logger,
		ISubmissionsClient submissionsClient)
	{
		_serviceScopeFactory = serviceScopeFactory;
		_analyticsClient = analyticsClient;
		_logger = logger;
		_submissionsClient = submissionsClient;
	}

	/// <summary>
	/// DisabledAndDiscardEvents drops new events. Any mode other than Enabled also blocks Send and
	/// Flush, so under other modes events keep queuing unsent.
	/// </summary>
	public AnalyticsMode Mode { get; set; }

	public IAnalytics AddEvent(string name, Action<EventBuilder>? builder = null)
	{
		_logger.LogDebug("AddEvent '{Name}' (Mode: {Mode})", name, Mode);

		if (Mode is AnalyticsMode.DisabledAndDiscardEvents) return this;

		// Referer parameters are added before the caller's callback runs.
		var eventBuilder = new EventBuilder(name, _currentScreenView);
		eventBuilder.AddParams(_currentReferer);

		builder?.Invoke(eventBuilder);

		InternalAddEvent(eventBuilder.Create());

		return this;
	}

	public IAnalytics BeginScreenView(string name, Action<EventBuilder>? builder = null)
	{
		_logger.LogDebug("BeginScreenView '{Name}' (Mode: {Mode})", name, Mode);

		if (Mode is AnalyticsMode.DisabledAndDiscardEvents) return this;

		// The event carries the new screen's name, and the callback may set a Referer on the
		// builder.
		var eventBuilder = new EventBuilder("screen.view", name);
		builder?.Invoke(eventBuilder);

		InternalAddEvent(eventBuilder.Create());

		// Runs after enqueuing. A referer set by the callback becomes current; otherwise the old
		// one is cleared, so it does not leak into the new screen.
		if (eventBuilder.Referer is not null) SetReferer(eventBuilder.Referer);
		else RemoveReferer();

		// Set last, so only later events are attributed to this screen.
		SetCurrentScreenView(name);

		return this;
	}

	private void SetCurrentScreenView(string name)
	{
		_currentScreenView = name;
	}

	private void SetReferer(Referer referer)
	{
		_currentReferer = referer;
	}

	private void RemoveReferer()
	{
		_currentReferer = null;
	}

	public IAnalytics BeginReferer(Referer referer)
	{
		_currentReferer = referer;
		return this;
	}

	public IAnalytics EndReferer(Referer referer)
	{
		// Clears only a matching referer. If A was begun and then B, ending A leaves B in place.
		if (referer == _currentReferer) _currentReferer = null;
		return this;
	}

	public IAnalytics EndReferer()
	{
		_currentReferer = null;
		return this;
	}

	public bool TryPeekReferer(out Referer? referer)
	{
		if (_currentReferer is null)
		{
			referer = null;
			return false;
		}

		referer = _currentReferer;
		return true;
	}

	public async Task Send(CancellationToken cancellationToken = default)
	{
		if (Mode is not AnalyticsMode.Enabled) return;

		await InternalSend(cancellationToken: cancellationToken);
	}

	public async Task Flush()
	{
		if (Mode is not AnalyticsMode.Enabled) return;

		// Sends 12 queued events as batches of 5, 5 and 2, waiting one second after each.
		while (!_events.IsEmpty)
		{
			await InternalSend();
			await Task.Delay(TimeSpan.FromSeconds(1));
		}
	}

	private void InternalAddEvent(Event eventData)
	{
		_events.Enqueue(eventData);
		LogPayload(eventData);
	}

	private void LogPayload(Event eventData)
	{
		// Skips the serialization cost when debug logging is off.
		if (!_logger.IsEnabled(LogLevel.Debug)) return;

		var serializedEvent = JsonSerializer.Serialize(
			eventData,
			new JsonSerializerOptions
			{
				WriteIndented = true,
				DefaultIgnoreCondition = JsonIgnoreCondition.WhenWritingNull,
			}
		);

		_logger.LogDebug("Payload '{EventData}'", serializedEvent);
	}

	private async Task InternalSend(CancellationToken cancellationToken = default)
	{
		// Dequeue up to the number of events we can send in one request.
		int eventCount = 0;
		Event[] eventsToSend;
		lock (_eventBuffer)
		{
			// If 7 events are queued, 5 are sent and 2 stay for the next call.
			while (eventCount < _eventBuffer.Length && _events.TryDequeue(out var eventData))
			{
				_eventBuffer[eventCount] = eventData;
				eventCount++;
			}

			// After a batch of 5, a batch of 2 leaves old events in slots 2–4, and the range copy
			// excludes them.
			eventsToSend = _eventBuffer[..eventCount];
		}

		if (eventCount == 0) return;

		_logger.LogDebug("Sending {Count} analytics data points", eventCount);

		var request = await CreateRequest(eventsToSend);

		await _analyticsClient.SubmitEventsAsync(request, cancellationToken);
	}

	private async Task<Request> CreateRequest(IEnumerable<Event> events)
	{
		// Options are read per request, so changes made after startup are picked up.
		var options = GetAnalyticsOptions();
		var metaInfo = await CreateMetaInfo(options, options.DeviceId);

		return new Request
		{
			MetaInfo = metaInfo,
			Events = [.. events],
		};
	}

	private static async Task<MetaInfo> CreateMetaInfo(
		AnalyticsOptions analyticsOptions,
		Guid deviceId)
	{
		// UserId is awaited for every request, so a user id that becomes available later appears
		// in later requests.
		return new MetaInfo
		{
			AppKey = analyticsOptions.AppKey,
			UserId = await analyticsOptions.UserId().ConfigureAwait(false),
			Locale = analyticsOptions.CultureInfo,
			//NOTE: Retaining existing buggy behavior for now. Should we find it to be wrong, we might need to rework MetaInfo.
			CountryCode = new RegionInfo(analyticsOptions.CultureInfo.IetfLanguageTag),
			// Hard-coded to Connect, as at the time of writing, we don't know of any other products that use this library
			// Changing this value requires sign-off from others, as it will affect the count of installations/installations basis.
			AppName = "Connect",
			AppInstallationId = deviceId,
			AppVersion = analyticsOptions.AppVersion,
			//NOTE: Retaining existing buggy behavior for now.
			DeviceType = DeviceType.Desktop,
			Platform = analyticsOptions.Platform,
			Architecture = analyticsOptions.ProcessorArchitecture,
			PlatformVersion = analyticsOptions.PlatformVersion,
			DeviceName = analyticsOptions.DeviceName,
		};
	}

	private AnalyticsOptions GetAnalyticsOptions()
	{
		// IOptionsSnapshot is scoped and cannot be resolved from this singleton's root provider.
		// The scope is disposed on return, but the Value object is kept.
		using var scope = _serviceScopeFactory.CreateScope();
		var analyticsOptions = scope.ServiceProvider.GetRequiredService<IOptionsSnapshot<AnalyticsOptions>>();

		return analyticsOptions.Value;
	}

	public async Task SubmitProductInstallationRatingAsync(ProductInstallationRating rating, CancellationToken cancellationToken = default)
	{
		var eventName = IUserSubmissions.InstallationProcessRatedEventName;

		_logger.LogDebug("AddEvent '{EventName}'", eventName);

		var eventBuilder = new EventBuilder(eventName, _currentScreenView);
		eventBuilder.AddParams(_currentReferer);
		eventBuilder.AddParam("productId", rating.ProductId);
		// A liked installation sends "1"; anything else sends "-1".
		eventBuilder.AddParam("rating", rating.IsLiked ? "1" : "-1");
		var eventData = eventBuilder.Create();

		LogPayload(eventData);

		var request = await CreateRequest([eventData]);

		await _submissionsClient.SubmitEventAsync(request, cancellationToken);
	}
}
