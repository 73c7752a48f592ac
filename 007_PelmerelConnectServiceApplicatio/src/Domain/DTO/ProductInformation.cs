/*
 * Base for a named product description section; subtypes add text or media.
 */
namespace Pelmerel.Connect.Service.Application.Domain.DTO;

public record ProductInformation
{
    public string Name { get; set; } = string.Empty;
}
