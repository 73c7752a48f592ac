/*
 * Works out per-OS folder locations once and exposes them as static properties. Two lazily built
 * roots, one for app data and one for default product installs, each pick a base folder by OS
 * check. Windows uses per-user local application data for data and machine-wide Program Files for
 * products. macOS uses Library/Application Support under the user profile, and Linux uses a
 * dot-prefixed lowercase folder under the user profile. The library-item and settings paths are
 * combined from the data root on every access, so the OS check itself runs only on first use.
 */
using System.Runtime.InteropServices;

namespace Pelmerel.Connect.Platform;

public static class PathHelper
{
	/// <summary>
	/// These three names are shared by both roots, so renaming one moves the data and product
	/// folders together.
	/// </summary>
	private const string PelmerelName = "Pelmerel";
	private const string ConnectName = "Pelmerel App";
	private const string ProductsName = "products";

	/// <summary>
	/// Lazy caches an exception thrown by its factory, so on an unsupported OS every access to
	/// ConnectDataPath throws the same InvalidOperationException, not just the first one.
	/// </summary>
	private static readonly Lazy<string> ConnectDataPathLazy = new(
		() =>
		{
			if (RuntimeInformation.IsOSPlatform(OSPlatform.Windows))
			{
				return Path.Combine(
					Environment.GetFolderPath(Environment.SpecialFolder.LocalApplicationData),
					PelmerelName,
					ConnectName);
			}

			if (RuntimeInformation.IsOSPlatform(OSPlatform.OSX))
			{
				return Path.Combine(
					Environment.GetFolderPath(Environment.SpecialFolder.UserProfile),
					"Library",
					"Application Support",
					PelmerelName,
					ConnectName);
			}

			if (RuntimeInformation.IsOSPlatform(OSPlatform.Linux))
			{
				// On Linux the vendor folder is lowercased and prefixed with a dot, and the space
				// in the app name becomes a hyphen, so the folder name never contains a space.
				return Path.Combine(
					Environment.GetFolderPath(Environment.SpecialFolder.UserProfile),
					$".{PelmerelName.ToLowerInvariant()}",
					ConnectName.Replace(' ', '-'));
			}

			throw new InvalidOperationException(
				$"Unsupported runtime '{RuntimeInformation.RuntimeIdentifier}' for connect data path.");
		});

	/// <summary>
	/// This follows the same OS order as the data root and appends the products folder. Only
	/// Windows departs from the data root's base folder, using Program Files.
	/// </summary>
	private static readonly Lazy<string> DefaultProductInstallationPathLazy = new(
		() =>
		{
			if (RuntimeInformation.IsOSPlatform(OSPlatform.Windows))
			{
				return Path.Combine(
					Environment.GetFolderPath(Environment.SpecialFolder.ProgramFiles),
					PelmerelName,
					ConnectName,
					ProductsName);
			}

			if (RuntimeInformation.IsOSPlatform(OSPlatform.OSX))
			{
				return Path.Combine(
					Environment.GetFolderPath(Environment.SpecialFolder.UserProfile),
					"Library",
					"Application Support",
					PelmerelName,
					ConnectName,
					ProductsName);
			}

			if (RuntimeInformation.IsOSPlatform(OSPlatform.Linux))
			{
				return Path.Combine(
					Environment.GetFolderPath(Environment.SpecialFolder.UserProfile),
					$".{PelmerelName.ToLowerInvariant()}",
					ConnectName.Replace(' ', '-'),
					ProductsName);
			}

			throw new InvalidOperationException(
				$"Unsupported runtime '{RuntimeInformation.RuntimeIdentifier}' for default product installation path.");
		});

	public static string ConnectDataPath => ConnectDataPathLazy.Value;

	/// <summary>
	/// Both derived paths are rebuilt on each read, but they hold no OS logic of their own and
	/// throw only when the data root throws.
	/// </summary>
	public static string LibraryItemDataPath => Path.Combine(ConnectDataPath, "libraryItems");

	public static string ConnectSettingsFileName => Path.Combine(ConnectDataPath, "settings.json");

	public static string DefaultProductInstallationPath => DefaultProductInstallationPathLazy.Value;
}
