/*
 * Groups several RegistryWatcher instances over the same subkey, one per hive/view pair, and
 * forwards each one's RegistryChanged as a single event with this group as sender. Start and Stop
 * attach and detach the forwarder around each watcher's own Start and Stop.
 */
using System.Runtime.Versioning;
using Microsoft.Extensions.Logging;
using Microsoft.Win32;

namespace Pelmerel.Connect.Platform.Windows.Registry;

[SupportedOSPlatform("windows")]
public sealed class RegistryWatchers
{
	private readonly ICollection<RegistryWatcher> _watchers;

	private RegistryWatchers(IEnumerable<RegistryWatcher> watchers)
	{
		_watchers = watchers.ToList();
	}

	/// <summary>
	/// ToList creates each watcher exactly once; for example, (LocalMachine, Registry64) and
	/// (LocalMachine, Registry32) give two watchers covering both views of one subkey, each with
	/// its own logger.
	/// </summary>
	public static RegistryWatchers Create(IEnumerable<(RegistryHive, RegistryView)> hiveViews, string subKey,
		ILoggerFactory loggerFactory)
	{
		var watchers = hiveViews.Select(hiveView =>
			new RegistryWatcher(hiveView.Item1, hiveView.Item2, subKey, loggerFactory.CreateLogger<RegistryWatcher>()));
		return new RegistryWatchers(watchers.ToList());
	}

	public event EventHandler<RegistryChangedEventArgs>? RegistryChanged;

	/// <summary>
	/// Calling Start twice without Stop attaches the forwarder twice, so each change would then be
	/// raised twice.
	/// </summary>
	public void Start()
	{
		foreach (var watcher in _watchers)
		{
			watcher.RegistryChanged += WatcherOnRegistryChanged;
			watcher.Start();
		}
	}

	public void Stop()
	{
		foreach (var watcher in _watchers)
		{
			watcher.RegistryChanged -= WatcherOnRegistryChanged;
			watcher.Stop();
		}
	}

	private void WatcherOnRegistryChanged(object? sender, RegistryChangedEventArgs e)
	{
		OnRegistryChanged(e);
	}

	/// <summary>
	/// Handlers see the group as sender, not the watcher that fired, so the changed key is
	/// available only through the event args.
	/// </summary>
	private void OnRegistryChanged(RegistryChangedEventArgs e)
	{
		RegistryChanged?.Invoke(this, e);
	}
}
