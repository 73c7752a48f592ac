/*
 * A fully discounted offer that inherits the free acquire flow, so running it records analytics,
 * runs the action and announces a new library item. The discount and price fields add no behaviour
 * of their own.
 */
using Pelmerel.Analytics;
using Pelmerel.Connect.Service.Application.Events;
using Pelmerel.Connect.Service.Application.Libraries.Events;
using Pelmerel.Connect.Service.Application.Types.Actions;

namespace Pelmerel.Connect.Service.Application.Pages.Shop.AcquireOptions;
internal sealed class FullDiscountedPurchaseOption : FreeAcquireOption, IDiscountedPurchaseOption
{
    public FullDiscountedPurchaseOption(IAnalytics analytics, IEventHub<LibraryEvent> libraryEventHub) : base(analytics, libraryEventHub)
    {
    }

    public required string DiscountPercentage { get; init; }
    public required string OriginalPrice { get; init; }
    public required string Price { get; init; }
}
