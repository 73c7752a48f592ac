/*
 * Declares the enumerations used by the gateway types: content item kinds, content link kinds,
 * duration units and HTTP methods. Members have no explicit values, so they are numbered from zero
 * in declaration order, and reordering them changes their numbers. For example, Day is 0, Month is
 * 1 and Year is 2.
 */
namespace Pelmerel.Connect.Service.Application.GraphQL;

/// <summary>
/// The type of a content item.
/// </summary>
[global::System.CodeDom.Compiler.GeneratedCode("StrawberryShake", "15.0.0.0")]
public enum ContentItemType
{
    /// <summary>
    /// A blog article.
    /// </summary>
    Blog,
    
    /// <summary>
    /// A podcast episode.
    /// </summary>
    Podcast
}

/// <summary>
/// The type of a <see cref="ContentItemType"/> uri.
/// </summary>
[global::System.CodeDom.Compiler.GeneratedCode("StrawberryShake", "15.0.0.0")]
public enum ContentItemUriType
{
    /// <summary>
    /// A normal web link or generic audio source.
    /// </summary>
    External,
    
    /// <summary>
    /// A valid spotify API url.
    /// </summary>
    Spotify
}

/// <summary>
/// The unit of which the duration is stated, e.g. days.
/// </summary>
[global::System.CodeDom.Compiler.GeneratedCode("StrawberryShake", "15.0.0.0")]
public enum DurationUnit
{
    Day,

    Month,

    Year
}

/// <summary>
/// An HTTP method as defined by HTTP/1.1.
/// </summary>
[global::System.CodeDom.Compiler.GeneratedCode("StrawberryShake", "15.0.0.0")]
public enum HttpMethod
{
    /// <summary>
    /// Only Get and Post exist, so an api call action can express no other HTTP method.
    /// </summary>
    Get,

    Post
}
