/*
 * Base for typed item images: a URI plus whether it works offline.
 */
namespace Pelmerel.Connect.Service.Application.Libraries.Items;

public abstract class LibraryItemImage( Uri uri, bool hasOfflineSupport )
{
    public Uri Uri { get; } = uri;

    public bool HasOfflineSupport { get; } = hasOfflineSupport;
}
