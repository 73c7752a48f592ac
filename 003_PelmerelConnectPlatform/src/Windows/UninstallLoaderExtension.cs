/*
 * Finds a program's install folder from its uninstall registry entry for UninstallLoader.
 */
using System.Runtime.Versioning;
using Microsoft.Win32;

namespace Pelmerel.Connect.Platform.Windows;

[SupportedOSPlatform("Windows")]
internal static class UninstallLoaderExtension
{
	/// <summary>
	///     Tries to get the install location with fallback strategies:
	///     - Use InstallLocation registry value if available.
	///     - Use UninstallString folder path.
	/// </summary>
	internal static string? GetInstallLocationWithFallback(this RegistryKey key)
	{
		var uninstallString = key.GetValue("UninstallString") as string;

		// UninstallString is required even when InstallLocation is set, so an entry with only
		// InstallLocation yields null.
		if (string.IsNullOrWhiteSpace(uninstallString))
		{
			return null;
		}

		var installLocation = key.GetValue("InstallLocation") as string;

		if (!string.IsNullOrWhiteSpace(installLocation))
		{
			return installLocation;
		}

		var uninstallPath = uninstallString.TrimStart().StartsWith('"') ? uninstallString.Split('"')[1] : uninstallString;
		var fallbackPath = Path.GetDirectoryName(uninstallPath) ?? string.Empty;

		return Directory.Exists(fallbackPath) ? fallbackPath : null;
	}
}
