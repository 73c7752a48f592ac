/*
 * A paid option with a label and a price, both held as text.
 */
namespace Pelmerel.Connect.Service.Application.Pages.Shop.AcquireOptions;

public class PurchaseOption : AcquireOption, IPurchaseOption
{
    public required string Text { get; init; }
    public required string Price { get; init; }
}
