/*
 * Maps the GET endpoint "library-cache?id=&type=" that serves a library item's image through a
 * local cache, so item images still show when the app is offline. It looks the item up in the
 * library and picks the image of the given type. A copy already cached for that image address is
 * served from the item's folder under PathHelper.LibraryItemDataPath. Otherwise the image is
 * fetched from its address and streamed to the caller while a DuplicatingStream writes the copy;
 * the copy only takes the cache name once the whole image has been read. An unknown item, an item
 * without that image, or an image neither cached nor reachable answers 404.
 */
using System.Security.Cryptography;
using System.Text;
using Pelmerel.Connect.Platform;
using Pelmerel.Connect.Service.Application.Libraries;
using Pelmerel.Connect.Service.Application.Libraries.Items;
using Microsoft.AspNetCore.Builder;
using Microsoft.AspNetCore.Http;
using Microsoft.AspNetCore.Routing;
using Microsoft.AspNetCore.StaticFiles;

namespace Pelmerel.Connect.Service.Application.ApiEndPoints.LibraryCache;

internal sealed class LibraryCache
{
    private const string EndPointPath = "library-cache";

    private static readonly FileExtensionContentTypeProvider ContentTypeProvider = new();

    private static async Task<IResult> Get(ILibraryManager libraryManager, IHttpClientFactory httpClientFactory,
        string id, LibraryImageType type, CancellationToken cancellationToken)
    {
        if (!libraryManager.TryGetLibraryItem(LibraryItemId.Parse(id), out var libraryItem))
        {
            return Results.NotFound();
        }

        LibraryItemImage? image = type switch
        {
            LibraryImageType.Poster => libraryItem.Images.Poster,
            LibraryImageType.Icon => libraryItem.Images.Icon,
            LibraryImageType.Logo => libraryItem.Images.Logo,
            LibraryImageType.Hero => libraryItem.Images.Hero,
            _ => null
        };

        if (image is null)
        {
            return Results.NotFound();
        }

        var cacheFile = GetCacheFile(libraryItem.Id, type, image.Uri);
        var contentType = ContentTypeProvider.TryGetContentType(image.Uri.AbsolutePath, out var knownType)
            ? knownType
            : "application/octet-stream";

        if (File.Exists(cacheFile))
        {
            return Results.File(cacheFile, contentType);
        }

        HttpResponseMessage response;
        try
        {
            response = await httpClientFactory.CreateClient()
                .GetAsync(image.Uri, HttpCompletionOption.ResponseHeadersRead, cancellationToken).BackendAwait();
        }
        catch (HttpRequestException)
        {
            return Results.NotFound();
        }

        if (!response.IsSuccessStatusCode)
        {
            response.Dispose();
            return Results.NotFound();
        }

        contentType = response.Content.Headers.ContentType?.ToString() ?? contentType;

        return Results.Stream(async body =>
        {
            var partFile = $"{cacheFile}.{Guid.NewGuid():N}.part";
            Directory.CreateDirectory(Path.GetDirectoryName(cacheFile)!);

            try
            {
                using (response)
                await using (var duplicatingStream = new DuplicatingStream(
                                 await response.Content.ReadAsStreamAsync(cancellationToken).BackendAwait(),
                                 File.Create(partFile)))
                {
                    await duplicatingStream.CopyToAsync(body, cancellationToken).BackendAwait();
                }

                File.Move(partFile, cacheFile, overwrite: true);
            }
            finally
            {
                File.Delete(partFile);
            }
        }, contentType);
    }

    /// <summary>
    /// One folder per item; the file name holds the image type and a hash of the image address, so
    /// a changed address is fetched again instead of serving the old image.
    /// </summary>
    private static string GetCacheFile(LibraryItemId id, LibraryImageType type, Uri uri)
    {
        var folder = string.Join('_', id.Value.Split(Path.GetInvalidFileNameChars()));
        var hash = Convert.ToHexString(SHA256.HashData(Encoding.UTF8.GetBytes(uri.ToString())))[..16];

        return Path.Combine(PathHelper.LibraryItemDataPath, folder, $"{type}.{hash}");
    }

    public static void Register(IEndpointRouteBuilder builder)
    {
        builder.MapGet(EndPointPath, Get);
    }
}
