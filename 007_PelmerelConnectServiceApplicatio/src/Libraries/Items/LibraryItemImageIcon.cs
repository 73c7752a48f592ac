/*
 * Icon image type; it adds nothing to the base URI and offline flag.
 */
namespace Pelmerel.Connect.Service.Application.Libraries.Items;

public sealed class LibraryItemImageIcon( Uri uri, bool hasOfflineSupport ) : LibraryItemImage( uri, hasOfflineSupport );
