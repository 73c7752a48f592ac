/*
 * Builds a Download for a library item and a URL; the progress callback is optional and defaults
 * to none.
 */
using Pelmerel.Connect.Service.Application.Libraries.Items;

namespace Pelmerel.Connect.Service.Application.Features.DownloadProvider;

public interface IDownloadFactory
{
    Download Create(LibraryItemId id, Uri downloadUrl, DownloadProgressChanged? onDownloadProgressChanged = null);
}
