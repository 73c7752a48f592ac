/*
 * A purchase option that also carries a discount percentage and an original price as text.
 */
namespace Pelmerel.Connect.Service.Application.Pages.Shop.AcquireOptions;

public sealed class DiscountedPurchaseOption : PurchaseOption, IDiscountedPurchaseOption
{
    public required string DiscountPercentage { get; init; }
    public required string OriginalPrice { get; init; }
}
