/*
 * Acquire option offering an ordered list of purchase options, with one held as the settable
 * selection.
 */
using Pelmerel.Connect.Service.Application.Pages.Shop.Item;

namespace Pelmerel.Connect.Service.Application.Pages.Shop.AcquireOptions;

public interface ISelectPurchaseOption : IAcquireOption
{
    IReadOnlyList<IPurchaseOption> PurchaseOptions { get; }

    IPurchaseOption SelectedPurchaseOption { get; set; }
}
