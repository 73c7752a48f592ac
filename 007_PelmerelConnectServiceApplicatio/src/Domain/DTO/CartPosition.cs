/*
 * One cart line: the line's price and discount strings, plus the Product it refers to.
 */
namespace Pelmerel.Connect.Service.Application.Domain.DTO;

public record CartPosition
{
    public required string TotalPrice { get; init; }
    public required string TotalDiscountedPrice { get; init; }
    public required string Discount { get; init; }
    public required Product Product { get; init; }
}
