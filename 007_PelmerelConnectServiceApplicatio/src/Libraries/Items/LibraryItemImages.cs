/*
 * Groups an item's optional poster, icon, logo and hero images and wraps each given URI in its
 * typed image class.
 */
namespace Pelmerel.Connect.Service.Application.Libraries.Items;

public sealed record LibraryItemImages
{
    /// <summary>
    /// Shared instance with no images and offline support turned off.
    /// </summary>
    public static readonly LibraryItemImages Empty = new( null, null, null, null, false );

    public LibraryItemImages( Uri? poster, Uri? icon, Uri? logo, Uri? hero, bool hasOfflineSupport )
    {
        // A null URI leaves its slot null, and every image created gets the same hasOfflineSupport
        // flag. For example, passing only a poster and an icon gives two images with that flag and
        // leaves logo and hero null.
        Poster = poster is not null ? new LibraryItemImagePoster( poster, hasOfflineSupport ) : null;
        Icon = icon is not null ? new LibraryItemImageIcon( icon, hasOfflineSupport ) : null;
        Logo = logo is not null ? new LibraryItemImageLogo( logo, hasOfflineSupport ) : null;
        Hero = hero is not null ? new LibraryItemImageHero( hero, hasOfflineSupport ) : null;
    }

    /// <summary>
    /// Gets the URI to the poster image of the library item.
    /// </summary>
    public LibraryItemImagePoster? Poster { get; init; }

    /// <summary>
    /// Gets the URI to the icon image of the library item.
    /// </summary>
    public LibraryItemImageIcon? Icon { get; init; }

    /// <summary>
    /// Gets the URI to the logo image of the library item.
    /// </summary>
    public LibraryItemImageLogo? Logo { get; init; }

    /// <summary>
    /// Gets the URI to the hero image of the library item.
    /// Used when limited screen space is available.
    /// </summary>
    public LibraryItemImageHero? Hero { get; init; }
}
