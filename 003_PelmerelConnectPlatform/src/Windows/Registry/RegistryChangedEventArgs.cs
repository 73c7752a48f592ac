/*
 * Event data carrying the watched key, which the watcher owns and closes when it stops.
 */
using Microsoft.Win32;

namespace Pelmerel.Connect.Platform.Windows.Registry;

public sealed class RegistryChangedEventArgs : EventArgs
{
	public required RegistryKey Key { get; init; }
}
