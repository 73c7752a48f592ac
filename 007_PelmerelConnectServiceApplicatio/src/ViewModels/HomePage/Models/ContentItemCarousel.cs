/*
 * Maps a gateway carousel of blog and podcast entries into UI models. The GraphQL ContentItemType
 * and ContentItemUriType enums are translated into this namespace's enums of the same names. The
 * entry and link lists are lazy Select sequences, so mapping runs each time they are enumerated,
 * not when MapTo returns.
 */
using Pelmerel.Connect.Service.Application.GraphQL;

namespace Pelmerel.Connect.Service.Application.ViewModels.HomePage.Models;

public sealed class ContentItemCarousel : HomePageItemModel
{
    public required string Title { get; init; }

    public required IEnumerable<ContentItem> Items { get; init; }
}

public sealed class ContentItem
{
    public required string Title { get; init; }

    public required string Description { get; init; }

    public required string Image { get; init; }

    public required ContentItemType Type { get; init; }

    public required IEnumerable<ContentItemUri> Uris { get; init; }
}

public sealed class ContentItemUri
{
    public required Uri Uri { get; init; }

    public required ContentItemUriType Type { get; init; }
}

internal static class ContentItemCarouselExtension
{
    /// <summary>
    /// Returns the base type so the caller can add the result straight to its HomePageItemModel
    /// list.
    /// </summary>
    internal static HomePageItemModel MapTo(this IGetHomeScreen_Home_Items_ContentItemCarousel contentItemCarousel)
    {
        return new ContentItemCarousel
        {
            Title = contentItemCarousel.Title,
            Items = contentItemCarousel.Items.Select(item => item.MapTo())
        };
    }

    /// <summary>
    /// Image is stored as the text of the gateway value, while each link keeps its Uri object
    /// unchanged.
    /// </summary>
    private static ContentItem MapTo(this IGetHomeScreen_Home_Items_Items item)
    {
        return new ContentItem
        {
            Title = item.Title,
            Description = item.Description,
            Image = item.Image.ToString(),
            Uris = item.Uris.Select(uri => uri.MapTo()),
            Type = item.Type.MapTo()
        };
    }

    private static ContentItemUri MapTo(this IGetHomeScreen_Home_Items_Items_Uris uri)
    {
        return new ContentItemUri
        {
            Uri = uri.Uri,
            Type = uri.Type.MapTo()
        };
    }

    /// <summary>
    /// Only Blog and Podcast are known. Any other value throws ArgumentOutOfRangeException, which
    /// appears when the items are enumerated because mapping is deferred.
    /// </summary>
    private static ContentItemType MapTo(this GraphQL.ContentItemType contentItemType)
    {
        return contentItemType switch
        {
            GraphQL.ContentItemType.Blog => ContentItemType.Blog,
            GraphQL.ContentItemType.Podcast => ContentItemType.Podcast,
            _ => throw new ArgumentOutOfRangeException(nameof(contentItemType), contentItemType, null)
        };
    }

    /// <summary>
    /// External and Spotify map one-to-one; any other link type throws ArgumentOutOfRangeException
    /// when the links are enumerated.
    /// </summary>
    private static ContentItemUriType MapTo(this GraphQL.ContentItemUriType contentItemUriType)
    {
        return contentItemUriType switch
        {
            GraphQL.ContentItemUriType.External => ContentItemUriType.External,
            GraphQL.ContentItemUriType.Spotify => ContentItemUriType.Spotify,
            _ => throw new ArgumentOutOfRangeException(nameof(contentItemUriType), contentItemUriType, null)
        };
    }
}
