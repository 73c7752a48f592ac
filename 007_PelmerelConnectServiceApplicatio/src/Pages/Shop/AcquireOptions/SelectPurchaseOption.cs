/*
 * Groups several purchase options for one item and exposes the actions of whichever option is
 * currently selected.
 */
using Pelmerel.Connect.Service.Application.Pages.Shop.Item;
using Pelmerel.Connect.Service.Application.Types.Actions;
using Action = Pelmerel.Connect.Service.Application.Types.Actions.Action;
using CommunityToolkit.Diagnostics;

namespace Pelmerel.Connect.Service.Application.Pages.Shop.AcquireOptions;

internal sealed class SelectPurchaseOption : ISelectPurchaseOption
{
    public IReadOnlyList<IPurchaseOption> PurchaseOptions { get; }
    public IPurchaseOption SelectedPurchaseOption { get; set; }
    public ShopItemId ShopItemId { get; }

    /// <summary>
    /// Read on each access, so changing SelectedPurchaseOption changes which actions run.
    /// </summary>
    public IReadOnlyCollection<Action> Actions => SelectedPurchaseOption.Actions;

    public SelectPurchaseOption(ShopItemId shopItemId, IReadOnlyList<IPurchaseOption> purchaseOptions)
    {
        // An empty list throws here, which also ensures that index 0 exists below.
        Guard.IsNotEmpty(purchaseOptions, nameof(purchaseOptions));

        PurchaseOptions = purchaseOptions;
        ShopItemId = shopItemId;

        SelectedPurchaseOption = purchaseOptions[0];
    }
}
