/*
 * Reads installed programs from the uninstall keys in the native and WOW6432Node paths, in both
 * the machine and current-user hives. Each subkey becomes one UninstallInfo only if
 * GetInstallLocationWithFallback yields a location. Results go into a HashSet, so a subkey name
 * found under several roots is kept once, namely the first seen in root order.
 */
using System.Runtime.Versioning;
using Pelmerel.Connect.Shared.Types.Version;
using Microsoft.Extensions.Logging;
using Microsoft.Win32;

namespace Pelmerel.Connect.Platform.Windows;

[SupportedOSPlatform("Windows")]
internal class UninstallLoader : IUninstallLoader
{
	private static readonly string[] RegistryRootPaths =
	[
		"SOFTWARE\\Microsoft\\Windows\\CurrentVersion\\Uninstall",
		"SOFTWARE\\WOW6432Node\\Microsoft\\Windows\\CurrentVersion\\Uninstall"
	];

	private readonly ILogger<UninstallLoader> _logger;

	public UninstallLoader(ILogger<UninstallLoader> logger)
	{
		_logger = logger;
	}

	/// <summary>
	/// Keys are yielded lazily in the order HKLM native, HKCU native, HKLM WOW6432Node, HKCU
	/// WOW6432Node. Missing keys are skipped, and the caller owns and must dispose each yielded
	/// key.
	/// </summary>
	private static IEnumerable<RegistryKey> GetUninstallRootKeys()
	{
		foreach (var registryRootPath in RegistryRootPaths)
		{
			var rootKey = Microsoft.Win32.Registry.LocalMachine.OpenSubKey(registryRootPath, false);
			if (rootKey is not null)
			{
				yield return rootKey;
			}

			rootKey = Microsoft.Win32.Registry.CurrentUser.OpenSubKey(registryRootPath, false);
			if (rootKey is not null)
			{
				yield return rootKey;
			}
		}
	}

	public IEnumerable<UninstallInfo> Load()
	{
		var uninstallInfos = new HashSet<UninstallInfo>();
		foreach (var rootKey in GetUninstallRootKeys())
		{
			// Each root key is disposed after its subkeys are read, because GetUninstallRootKeys
			// hands over ownership.
			using var key = rootKey;
			var subKeyNames = key.GetSubKeyNames();
			foreach (var subKeyName in subKeyNames)
			{
				using var subKey = key.OpenSubKey(subKeyName, false);
				if (subKey is null)
				{
					continue;
				}

				var name = string.Empty;
				// An entry with no UninstallString, or with no usable location, is skipped before
				// any other value is read, so it is neither logged nor returned.
				var installLocation = subKey.GetInstallLocationWithFallback();
				if (string.IsNullOrWhiteSpace(installLocation))
				{
					continue;
				}

				// A failure in one entry is logged and skipped and never aborts the scan.
				// FormatException is logged as a warning and any other exception as an error.
				try
				{
					name = subKey.GetValue("DisplayName") as string ?? string.Empty;

					// Convert.ToInt32 accepts a DWORD value or a numeric string such as "3"; a
					// non-numeric string throws FormatException and lands in the warning branch.
					var uninstallInfo = new UninstallInfo
					{
						Id = subKeyName,
						DisplayName = name,
						Publisher = subKey.GetValue("Publisher") as string ?? string.Empty,
						DisplayVersion = ParseDisplayVersion(subKey),
						InstallLocation = installLocation,
						MajorVersion = Convert.ToInt32(subKey.GetValue("VersionMajor") ?? 0),
						MinorVersion = Convert.ToInt32(subKey.GetValue("VersionMinor") ?? 0),
						QuietUninstallString = subKey.GetValue("QuietUninstallString") as string ?? string.Empty,
						UninstallString = subKey.GetValue("UninstallString") as string ?? string.Empty,
						SystemComponent = Convert.ToInt32(subKey.GetValue("SystemComponent") ?? 0) == 1
					};

					// HashSet.Add returns false for an Id already present, so the earlier entry
					// wins and the later one is silently dropped.
					uninstallInfos.Add(uninstallInfo);
				}
				catch (FormatException exception)
				{
					// Name is still empty if the failure came before DisplayName was read, so the
					// subkey name is logged in its place.
					name = !string.IsNullOrWhiteSpace(name) ? name : subKeyName;
					_logger.LogWarning(exception, "Could not load '{Name}' in {Key}", name, subKey);
				}
				catch (Exception exception)
				{
					name = !string.IsNullOrWhiteSpace(name) ? name : subKeyName;
					_logger.LogError(exception, "Could not load '{Name}' in {Key}", name, subKey);
				}
			}
		}

		return uninstallInfos;
	}

	/// <summary>
	/// A missing, empty or whitespace DisplayVersion yields VersionExFactory.Empty; any exception
	/// from Create propagates to Load's catch blocks.
	/// </summary>
	private static VersionEx ParseDisplayVersion(RegistryKey key)
	{
		var versionString = key.GetValue("DisplayVersion") as string;

		if (!string.IsNullOrWhiteSpace(versionString))
		{
			return VersionExFactory.Create(versionString);
		}

		return VersionExFactory.Empty;
	}
}
