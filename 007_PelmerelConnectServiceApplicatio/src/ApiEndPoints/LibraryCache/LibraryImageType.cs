namespace Pelmerel.Connect.Service.Application.ApiEndPoints.LibraryCache;

/// <summary>
/// Represents the type of an image as presented in a library item.
/// </summary>
public enum LibraryImageType
{
    /// <summary>
    /// A vertical “portrait-style” Cover Art for compact and expanded view modes.
    /// </summary>
    Poster = 0,

    /// <summary>
    /// An image used in lists (hero view), fav-icon, back- or foreground of poster.
    /// </summary>
    Icon   = 1,

    /// <summary>
    /// A short logotype in the upper left corner of a poster.
    /// </summary>
    Logo   = 2,

    /// <summary>
    /// A hero image, displayed in the compact view mode.
    /// </summary>
    Hero   = 3
}
