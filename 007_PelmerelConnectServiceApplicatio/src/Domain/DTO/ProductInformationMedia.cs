/*
 * Media section of product information: a list of items, each pairing a media reference with its
 * thumbnail and type string.
 */
namespace Pelmerel.Connect.Service.Application.Domain.DTO;

public record ProductInformationMediaItem
{
    public string Media { get; set; } = string.Empty;
    public string Thumbnail { get; set; } = string.Empty;
    public string Type { get; set; } = string.Empty;
}

public record ProductInformationMedia : ProductInformation
{
    public IEnumerable<ProductInformationMediaItem> Items { get; set; } = [];
}
