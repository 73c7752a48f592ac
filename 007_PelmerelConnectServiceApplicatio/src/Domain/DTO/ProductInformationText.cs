/*
 * Text section of product information, carrying its content as one string.
 */
namespace Pelmerel.Connect.Service.Application.Domain.DTO;

public record ProductInformationText : ProductInformation
{
    public string Content { get; set; } = string.Empty;
}
