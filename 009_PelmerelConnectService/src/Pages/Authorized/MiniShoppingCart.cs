/*
 * The shopping cart in the top bar: a cart button whose badge counts the items, opening a list of
 * the cart's positions with their prices, a remove button for each, the total and a checkout
 * button. The cart comes from the shared cart service, which is refreshed once when the component
 * starts; every change the service reports re-renders it. Checkout opens the store's checkout page
 * outside the app.
 */
using Pelmerel.Connect.Service.Application.Domain.DTO;
using Pelmerel.Connect.Service.Application.Services.ShoppingCart;
using Microsoft.AspNetCore.Components;
using Microsoft.AspNetCore.Components.Rendering;
using Microsoft.AspNetCore.Components.Web;
using Microsoft.Extensions.Localization;
using MudBlazor;

namespace Pelmerel.Connect.Service.Pages.Authorized;

public sealed class MiniShoppingCart : ComponentBase, IDisposable
{
    private const string CartIcon = "<path d=\"M17,18C15.89,18 15,18.89 15,20A2,2 0 0,0 17,22A2,2 0 0,0 19,20C19,18.89 18.1,18 17,18M1,2V4H3L6.6,11.59L5.24,14.04C5.09,14.32 5,14.65 5,15A2,2 0 0,0 7,17H19V15H7.42A0.25,0.25 0 0,1 7.17,14.75C7.17,14.7 7.18,14.66 7.2,14.63L8.1,13H15.55C16.3,13 16.96,12.58 17.3,11.97L20.88,5.5C20.95,5.34 21,5.17 21,5A1,1 0 0,0 20,4H5.21L4.27,2M7,18C5.89,18 5,18.89 5,20A2,2 0 0,0 7,22A2,2 0 0,0 9,20C9,18.89 8.1,18 7,18Z\" />";

    private const string RemoveIcon = "<path d=\"M19,6.41L17.59,5L12,10.59L6.41,5L5,6.41L10.59,12L5,17.59L6.41,19L12,13.41L17.59,19L19,17.59L13.41,12L19,6.41Z\" />";

    [Inject]
    private ICartService CartService { get; init; } = null!;

    [Inject]
    private IStringLocalizer<App> Localizer { get; init; } = null!;

    private Cart Cart => CartService.Cart ?? Cart.Empty;

    protected override Task OnInitializedAsync()
    {
        CartService.CartChangedEvent += OnCartChanged;
        return CartService.Refresh();
    }

    private void OnCartChanged(string eventType) => InvokeAsync(StateHasChanged);

    protected override void BuildRenderTree(RenderTreeBuilder builder)
    {
        builder.OpenComponent<MudBadge>(0);
        builder.AddComponentParameter(1, "Content", Cart.TotalQuantity);
        builder.AddComponentParameter(2, "Visible", Cart.TotalQuantity > 0);
        builder.AddComponentParameter(3, "Overlap", true);
        builder.AddComponentParameter(4, "Color", Color.Secondary);
        builder.AddAttribute(5, "ChildContent", (RenderFragment)(badge =>
        {
            badge.OpenComponent<MudMenu>(6);
            badge.AddComponentParameter(7, "Icon", CartIcon);
            badge.AddComponentParameter(8, "AnchorOrigin", Origin.BottomRight);
            badge.AddComponentParameter(9, "TransformOrigin", Origin.TopRight);
            badge.AddComponentParameter(10, "Style", "-webkit-app-region: no-drag");
            badge.AddAttribute(11, "ChildContent", (RenderFragment)BuildCart);
            badge.CloseComponent();
        }));
        builder.CloseComponent();
    }

    private void BuildCart(RenderTreeBuilder builder)
    {
        builder.OpenComponent<MudStack>(0);
        builder.AddComponentParameter(1, "Class", "pa-3");
        builder.AddComponentParameter(2, "Style", "min-width: 320px;");
        builder.AddAttribute(3, "ChildContent", (RenderFragment)(stack =>
        {
            if (!Cart.Positions.Any())
            {
                stack.OpenComponent<MudText>(4);
                stack.AddAttribute(5, "ChildContent", (RenderFragment)(text => text.AddContent(6, Localizer["ShoppingCart.Empty"].Value)));
                stack.CloseComponent();
                return;
            }

            foreach (var position in Cart.Positions)
            {
                stack.OpenComponent<MudStack>(7);
                stack.SetKey(position.Product.Id);
                stack.AddComponentParameter(8, "Row", true);
                stack.AddComponentParameter(9, "AlignItems", AlignItems.Center);
                stack.AddAttribute(10, "ChildContent", (RenderFragment)(row => BuildPosition(row, position)));
                stack.CloseComponent();
            }

            stack.OpenComponent<MudDivider>(11);
            stack.CloseComponent();

            stack.OpenComponent<MudStack>(12);
            stack.AddComponentParameter(13, "Row", true);
            stack.AddComponentParameter(14, "Justify", Justify.SpaceBetween);
            stack.AddAttribute(15, "ChildContent", (RenderFragment)(row =>
            {
                row.OpenComponent<MudText>(16);
                row.AddAttribute(17, "ChildContent", (RenderFragment)(text => text.AddContent(18, Localizer["ShoppingCart.Total"].Value)));
                row.CloseComponent();
                row.OpenComponent<MudText>(19);
                row.AddComponentParameter(20, "Typo", Typo.subtitle1);
                row.AddAttribute(21, "ChildContent", (RenderFragment)(text =>
                    text.AddContent(22, string.IsNullOrWhiteSpace(Cart.TotalDiscounted) ? Cart.Total : Cart.TotalDiscounted)));
                row.CloseComponent();
            }));
            stack.CloseComponent();

            stack.OpenComponent<MudButton>(23);
            stack.AddComponentParameter(24, "Variant", Variant.Filled);
            stack.AddComponentParameter(25, "Color", Color.Primary);
            stack.AddComponentParameter(26, "OnClick", EventCallback.Factory.Create<MouseEventArgs>(this, CartService.Checkout));
            stack.AddAttribute(27, "ChildContent", (RenderFragment)(text => text.AddContent(28, Localizer["Button.Checkout"].Value)));
            stack.CloseComponent();
        }));
        builder.CloseComponent();
    }

    private void BuildPosition(RenderTreeBuilder builder, CartPosition position)
    {
        builder.OpenComponent<MudImage>(0);
        builder.AddComponentParameter(1, "Src", position.Product.Icon);
        builder.AddComponentParameter(2, "Width", (int?)32);
        builder.CloseComponent();

        builder.OpenComponent<MudText>(3);
        builder.AddComponentParameter(4, "Class", "flex-grow-1");
        builder.AddAttribute(5, "ChildContent", (RenderFragment)(text => text.AddContent(6, position.Product.Name)));
        builder.CloseComponent();

        builder.OpenComponent<MudText>(7);
        builder.AddAttribute(8, "ChildContent", (RenderFragment)(text =>
            text.AddContent(9, string.IsNullOrWhiteSpace(position.TotalDiscountedPrice) ? position.TotalPrice : position.TotalDiscountedPrice)));
        builder.CloseComponent();

        builder.OpenComponent<MudIconButton>(10);
        builder.AddComponentParameter(11, "Icon", RemoveIcon);
        builder.AddComponentParameter(12, "Size", Size.Small);
        builder.AddComponentParameter(13, "OnClick", EventCallback.Factory.Create<MouseEventArgs>(this, () => CartService.RemoveProduct(position.Product.Id)));
        builder.CloseComponent();
    }

    public void Dispose() => CartService.CartChangedEvent -= OnCartChanged;
}
