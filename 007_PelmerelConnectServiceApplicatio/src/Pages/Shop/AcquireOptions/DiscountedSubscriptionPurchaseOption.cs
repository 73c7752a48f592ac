/*
 * A subscription option with discount details; because it is a SubscriptionPurchaseOption, it
 * turns off SupportsAddToCart.
 */
namespace Pelmerel.Connect.Service.Application.Pages.Shop.AcquireOptions;

internal sealed class DiscountedSubscriptionPurchaseOption : SubscriptionPurchaseOption, IDiscountedPurchaseOption
{
    public required string DiscountPercentage { get; init; }
    public required string OriginalPrice { get; init; }
}
