/*
 * Converts the store's download data into DownloadInformation, giving None unless both an address
 * and a non-blank version are present.
 */
using Pelmerel.Connect.Service.Application.GraphQL;
using Pelmerel.Connect.Shared.Types.Version;

namespace Pelmerel.Connect.Service.Application.Libraries.ConnectLibrary;

internal static class DownloadMapper
{
    public static DownloadInformation MapTo(
        this IGetLibraryItems_User_Products_ProductDownload? productDownload)
    {
        // An address alone or a version string alone is not enough.
        if (productDownload?.Uri == null || string.IsNullOrWhiteSpace(productDownload.Version))
        {
            return DownloadInformation.None;
        }

        return new DownloadInformation
        {
            Uri = productDownload.Uri,
            Version = VersionExFactory.Create(productDownload.Version)
        };
    }
}
