/*
 * Writes the key of an item's first IxveNoLicenseWith license to the current user's registry as
 * the regKey value under a per-product path. It does nothing off Windows, when there is no such
 * license, or when the item has no name.
 */
using System.Linq;
using System.Runtime.InteropServices;
using System.Text.RegularExpressions;
using Microsoft.Win32;

namespace Pelmerel.Connect.Service.Application.Libraries.ConnectLibrary;

internal static partial class IxveNoLicenseKeyWriter
{
	public static void TryWriteLicense(ConnectLibraryItem item)
	{
		if (!RuntimeInformation.IsOSPlatform(OSPlatform.Windows))
		{
			return;
		}

		var license = item.Licenses
			.OfType<IxveNoLicenseWith>()
			.FirstOrDefault();

		if (license == null)
		{
			return;
		}

		if (string.IsNullOrWhiteSpace(item.Name))
		{
			return;
		}

		var key = CreateKeyPath(item.Name);

		// Opens the existing key for writing through the 32-bit registry view, and creates it
		// under the current user only when that open returns null.
		var registry = RegistryKey.OpenBaseKey(
			               RegistryHive.CurrentUser,
			               RegistryView.Registry32)
		               .OpenSubKey(key, true) ??
		               Registry.CurrentUser.CreateSubKey(key, true);

		registry!.SetValue("regKey", license.Key);

		registry.Close();
	}

	private static string CreateKeyPath(
		string productName)
	{
		return $@"SOFTWARE\Pelmerel\Pelmerel {productName}\ixveno";
	}

	[GeneratedRegex("[A-Za-z0-9]{6}-77[A-Za-z0-9]{4}-[A-Za-z0-9]{6}")]
	private static partial Regex IsIxveNoLicense();
}
