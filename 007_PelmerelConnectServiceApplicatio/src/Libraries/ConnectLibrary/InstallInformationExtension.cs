/*
 * Stores an item's install information in its property bag as a JSON string under one fixed key
 * and reads it back. The getter returns null rather than throwing when the bag is null, the key is
 * missing or the stored value is blank.
 */
using Pelmerel.Connect.Service.Application.Database;
using System.Text.Json;

namespace Pelmerel.Connect.Service.Application.Libraries.ConnectLibrary;

internal static class InstallInformationExtension
{
    private const string InstallInformation = "InstallInformation";

    public static void SetInstallInformation(this LibraryItemProperties properties, ConnectLibraryItem item)
    {
        properties[InstallInformation] = JsonSerializer.Serialize(item.InstallInformation);
    }

    public static InstallInformation? GetInstallInformation(this LibraryItemProperties properties)
    {
        if (properties is not null
            && properties.TryGetValue(InstallInformation, out var serialized)
            && !string.IsNullOrWhiteSpace(serialized))
        {
            return JsonSerializer.Deserialize<InstallInformation>(serialized);
        }

        return null;
    }
}
