/*
 * A purchase option for subscriptions; if one is present, SupportsAddToCart is false.
 */
namespace Pelmerel.Connect.Service.Application.Pages.Shop.AcquireOptions;

public class SubscriptionPurchaseOption : PurchaseOption;
