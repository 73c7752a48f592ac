/*
 * Supplies the purchase option the markup renders; discounted options also show their original
 * price and discount percentage.
 */
using Pelmerel.Connect.Service.Application.Pages.Shop.AcquireOptions;

using Microsoft.AspNetCore.Components;

namespace Pelmerel.Connect.Service.Pages.Authorized.Shop.Item.Components;

public partial class Price : ComponentBase
{
    [Parameter, EditorRequired]
    public required IPurchaseOption PurchaseOption {get; set;}
}
