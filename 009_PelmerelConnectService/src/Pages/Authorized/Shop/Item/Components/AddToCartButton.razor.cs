/*
 * Adds the shop item to the cart through the cart service. The markup disables the button once the
 * cart holds a position for this id. The component re-renders on every cart change, so that state
 * stays current.
 */
using Pelmerel.Connect.Service.Application;
using Pelmerel.Connect.Service.Application.Features.Analytics;
using Pelmerel.Connect.Service.Application.Pages.Shop.Item;
using Pelmerel.Connect.Service.Application.Services.ShoppingCart;
using Microsoft.AspNetCore.Components;
using Microsoft.Extensions.Localization;

namespace Pelmerel.Connect.Service.Pages.Authorized.Shop.Item.Components;

public partial class AddToCartButton
{
    [CascadingParameter]
    private AnalyticsParameter AnalyticsParameter { get; set; } = null!;

    [Parameter, EditorRequired]
    public required ShopItemId Id { get; set; }

    [Parameter]
    public bool Disabled { get; set; }

    [Inject]
    private ICartService CartSession { get; set; } = null!;

    [Inject]
    private IStringLocalizer<App> Localizer { get; set; } = null!;

    protected override void OnInitialized()
    {
        // The handler ignores the event type and re-renders on any cart change.
        CartSession.CartChangedEvent += InvokeStateHasChanged;
    }

    private void InvokeStateHasChanged(string eventType)
    {
        // InvokeAsync moves the render onto the component's dispatcher, because the event may be
        // raised outside it.
        InvokeAsync(StateHasChanged);
    }

    private async Task OnClickAddToCart()
    {
        await CartSession.AddProduct(Id);
    }
}
