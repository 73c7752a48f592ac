/*
 * A single price, held only as already formatted display text.
 */
namespace Pelmerel.Connect.Service.Application.Domain.DTO;

public class ProductPrice
{
    public string FormattedPrice { get; set; } = string.Empty;
}
