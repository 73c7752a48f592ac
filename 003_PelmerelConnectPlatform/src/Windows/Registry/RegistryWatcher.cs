/*
 * Watches one registry key and raises RegistryChanged when names, attributes or values change
 * anywhere beneath it. Start opens the key with notify rights on a pool thread and arms
 * RegNotifyChangeKeyValue with an event. It then loops, waiting on either that event or the stop
 * token's wait handle. Each notification raises the event and re-arms the watch for the next
 * change. Stop and Dispose cancel the token, and the background loop closes the key when it ends;
 * the token source is the one field shared with the background loop.
 */
using System.ComponentModel;
using System.Diagnostics.CodeAnalysis;
using System.Runtime.InteropServices;
using System.Runtime.Versioning;
using System.Security.AccessControl;
using Microsoft.Extensions.Logging;
using Microsoft.Win32;

namespace Pelmerel.Connect.Platform.Windows.Registry;

[SupportedOSPlatform("windows")]
public sealed class RegistryWatcher : IDisposable
{
	private readonly ILogger<RegistryWatcher> _logger;
	private readonly RegistryHive _registryHive;
	private readonly RegistryView _registryView;
	private readonly string _subKey;
	/// <summary>
	/// Set by Start and cleared by InternalStop or the background task; while it is null, Stop has
	/// nothing to cancel.
	/// </summary>
	private CancellationTokenSource? _stopCancellationTokenSource;

	/// <summary>
	/// RegistryView.Default lets the process bitness choose between the 32-bit and 64-bit views.
	/// </summary>
	public RegistryWatcher(RegistryHive registryHive, string subKey, ILogger<RegistryWatcher> logger) : this(
		registryHive, RegistryView.Default, subKey, logger)
	{
	}

	public RegistryWatcher(RegistryHive registryHive, RegistryView registryView, string subKey,
		ILogger<RegistryWatcher> logger)
	{
		_registryHive = registryHive;
		_registryView = registryView;
		_subKey = subKey;
		_logger = logger;
	}

	public event EventHandler<RegistryChangedEventArgs>? RegistryChanged;

	/// <summary>
	/// Start returns at once and the task is not awaited, so failures show up only in the log. If
	/// the subkey is missing, the task ends without any log entry.
	/// </summary>
	public void Start()
	{
		var stopCancellationTokenSource = new CancellationTokenSource();
		_stopCancellationTokenSource = stopCancellationTokenSource;
		var cancellationToken = stopCancellationTokenSource.Token;

		Task.Run(() =>
		{
			RegistryKey? registryKey = null;
			try
			{
				if (!TryOpenRegistryKey(out registryKey) || cancellationToken.IsCancellationRequested)
				{
					return;
				}

				using var eventNotify = new AutoResetEvent(false);
				// WaitAny returns the lowest signaled index, so when a change and a stop arrive
				// together, the change is raised first and the stop is seen on the next pass.
				var waitHandles = new WaitHandle[]
				{
					eventNotify,
					cancellationToken.WaitHandle
				};

				var nativeRegistryHandle = registryKey.Handle.DangerousGetHandle();
				CallRegNotifyChangeKeyValue(nativeRegistryHandle, eventNotify);

				_logger.LogDebug("Watching registry key: '{RegistryHive}\\{SubKey}' ({RegistryView})", _registryHive,
					_subKey, _registryView);

				while (true)
				{
					// When the token's handle wakes WaitAny with index 1, no switch case matches,
					// and control returns here and breaks out of the loop.
					if (cancellationToken.IsCancellationRequested)
					{
						break;
					}

					var index = WaitHandle.WaitAny(waitHandles);

					switch (index)
					{
						// eventNotify has been signaled
						case 0:
						{
							// Every handler gets the same open key object and runs on the
							// watcher's pool thread, so a slow handler delays re-arming.
							var eventArgs = new RegistryChangedEventArgs
							{
								Key = registryKey
							};

							OnRegistryChanged(eventArgs);

							// prepare registry watcher for next event
							eventNotify.Reset();
							// If re-arming returns non-zero, the Win32Exception ends the loop
							// through the catch below.
							CallRegNotifyChangeKeyValue(nativeRegistryHandle, eventNotify);
							break;
						}
					}
				}
			}
			catch (Exception exception)
			{
				// Nothing restarts the watch after an error; a new Start call is needed.
				_logger.LogError(exception, "Error while watching registry key: '{RegistryHive}\\{SubKey}'",
					_registryHive, _subKey);
			}
			finally
			{
				// The key is owned by this loop; the source is disposed here only if InternalStop
				// has not already taken and disposed it.
				registryKey?.Dispose();

				if (Interlocked.CompareExchange(ref _stopCancellationTokenSource, null, stopCancellationTokenSource) ==
				    stopCancellationTokenSource)
				{
					stopCancellationTokenSource.Dispose();
				}

				_logger.LogDebug("Watching registry key stopped: '{RegistryHive}\\{SubKey}'", _registryHive, _subKey);
			}
		});
	}

	public void Stop()
	{
		InternalStop();
	}

	public void Dispose()
	{
		InternalStop();
	}

	/// <summary>
	/// Cancelling wakes the loop, which closes the key when it ends, and the source field is
	/// nulled, so a second call does nothing.
	/// </summary>
	private void InternalStop()
	{
		var stopCancellationTokenSource = Interlocked.Exchange(ref _stopCancellationTokenSource, null);
		if (stopCancellationTokenSource is not null)
		{
			stopCancellationTokenSource.Cancel();
			stopCancellationTokenSource.Dispose();
		}
	}

	private void OnRegistryChanged(RegistryChangedEventArgs eventArgs)
	{
		RegistryChanged?.Invoke(this, eventArgs);
	}

	private const string LibraryName = "advapi32.dll";

	/// <summary>
	/// The result is a Win32 error code where zero means success, and CallRegNotifyChangeKeyValue
	/// reads it directly.
	/// </summary>
	[DllImport(LibraryName, SetLastError = true, CharSet = CharSet.Unicode)]
	private static extern int RegNotifyChangeKeyValue(
		IntPtr hKey,
		bool bWatchSubtree,
		[In] RegNotifyChangedFilter dwNotifyChangedFilter,
		IntPtr hEvent,
		bool fAsynchronous);

	/// <summary>
	/// Subtree watching is on, and the asynchronous flag makes the call return immediately and
	/// signal the event on the next change. The filter leaves out Security, so permission-only
	/// changes raise no event.
	/// </summary>
	private static void CallRegNotifyChangeKeyValue(
		IntPtr nativeRegistryHandle,
		WaitHandle eventNotify)
	{
		var result = RegNotifyChangeKeyValue(nativeRegistryHandle,
			true,
			RegNotifyChangedFilter.Name | RegNotifyChangedFilter.Attributes |
			RegNotifyChangedFilter.LastSet, // s. https://stackoverflow.com/a/14130043
			eventNotify.SafeWaitHandle.DangerousGetHandle(),
			true);

		if (result != 0)
		{
			throw new Win32Exception(result, $"Error in RegNotifyChangeKeyValue. Error code: {result}");
		}
	}

	/// <summary>
	/// Only Notify rights are requested, which is all that registering for change notifications
	/// needs. Returns false with a warning on an exception, and with no log when the subkey does
	/// not exist.
	/// </summary>
	private bool TryOpenRegistryKey([NotNullWhen(true)] out RegistryKey? registryKey)
	{
		try
		{
			var baseKey = RegistryKey.OpenBaseKey(_registryHive, _registryView);
			registryKey = baseKey.OpenSubKey(_subKey, RegistryRights.Notify);

			return registryKey is not null;
		}
		catch (Exception exception)
		{
			_logger.LogWarning(exception, "Unable to open registry key '{Hive}\\{Key}' with view '{View}'", _registryHive,
				_subKey, _registryView);
		}

		registryKey = null;
		return false;
	}
}
