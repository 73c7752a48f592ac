/*
 * Renders one shop product as a tile: a poster with an adornment chosen by discount type, the name
 * cut to one line with the full name in a hover tooltip, and a row with a badge or spacer on the
 * left and prices on the right. A click on the tile parses the item's id into a ShopItemId and
 * sends a navigation command through MediatR. That command carries the referrer from a cascading
 * analytics parameter when an ancestor supplies one. The render tree is built by hand, and every
 * call site keeps a fixed sequence number so Blazor can diff renders.
 */
using Pelmerel.Connect.Service.Application;
using Pelmerel.Connect.Service.Application.Features.Analytics;
using Pelmerel.Connect.Service.Application.Features.Navigation.NavigateToShopItemPage;
using Pelmerel.Connect.Service.Application.Pages.Shop.Item;
using Pelmerel.Connect.Service.Application.Types;
using Pelmerel.Connect.Service.Application.ViewModels.ShopPage;
using Pelmerel.Connect.Service.Components;
using Pelmerel.Connect.Service.Components.ProductPosterAdornment;
using Pelmerel.Connect.Shared.UI.Components;
using MediatR;
using Microsoft.AspNetCore.Components;
using Microsoft.AspNetCore.Components.Rendering;
using Microsoft.AspNetCore.Components.Web;
using Microsoft.Extensions.Localization;
using MudBlazor;
using MudBlazor.Utilities;

namespace Pelmerel.Connect.Service.Pages.Authorized.Shop.Components;

[Layout(typeof(AuthorizedLayout))]
public sealed class ShopItem : ComponentBase
{
    [Inject]
    private ISender Sender { get; init; } = null!;

    [Inject]
    private IStringLocalizer<App> Localizer { get; init; } = null!;

    [Parameter]
    public required ShopItemModel Item { get; set; }

    /// <summary>
    /// Defaults to true and only feeds Class; with true both CSS classes are added, with false
    /// Class builds an empty string.
    /// </summary>
    [Parameter]
    public bool Clickable { get; set; } = true;

    /// <summary>
    /// Null when no ancestor cascades an AnalyticsParameter, and then the navigation command gets a
    /// null Referer.
    /// </summary>
    [CascadingParameter]
    private AnalyticsParameter? AnalyticsParameter { get; set; }

    /// <summary>
    /// Recomputed on every render, so a change to Clickable restyles the tile; with Clickable true
    /// it yields "cursor-pointer product-item-clickable".
    /// </summary>
    private string Class =>
        CssBuilder.Empty()
            .AddClass("cursor-pointer", Clickable)
            .AddClass("product-item-clickable", Clickable)
            .Build();

    /// <summary>
    /// Static because it reads no component state; the three rules together keep a long name on one
    /// line and end it with an ellipsis.
    /// </summary>
    private static string Style =>
        StyleBuilder.Empty()
            .AddStyle("text-wrap", "nowrap")
            .AddStyle("text-overflow", "ellipsis")
            .AddStyle("overflow", "hidden")
            .Build();

    private Task OnClickHandler()
    {
        // Converts the model's id value into the ShopItemId type the command expects.
        ShopItemId id = ShopItemId.Parse(Item.Id.Value);
        // The Task from Send is returned, so the EventCallback awaits it before the component
        // rerenders.
        return Sender.Send(new NavigateToShopItemPageCommand(id) { Referer = AnalyticsParameter?.Referer });
    }

    protected override void BuildRenderTree(RenderTreeBuilder builder)
    {
        // Sequence numbers are literal constants per call site so the diff can match elements
        // across renders even when branches below add or drop content.
        builder.OpenElement(0, "div");
        builder.AddAttribute(1, "class", Class);
        builder.AddAttribute(2, "onclick", EventCallback.Factory.Create<MouseEventArgs>(this, OnClickHandler));

        builder.OpenComponent<ProductPoster>(3);
        builder.AddComponentParameter(4, "Src", Item.PosterImage);
        // The adornment over the poster receives only the discount type, so Free and other
        // discount states can show differently on the image.
        builder.AddAttribute(5, "ChildContent", (RenderFragment)(poster =>
        {
            poster.OpenComponent<SoonAvailableAdornment>(6);
            poster.AddComponentParameter(7, "DiscountType", Item.DiscountType);
            poster.CloseComponent();
        }));
        builder.CloseComponent();
        // Whitespace markup is kept between siblings so the spacing matches what inline markup
        // would produce.
        builder.AddMarkupContent(8, "\r\n    ");

        builder.OpenComponent<MudTooltip>(9);
        // The tooltip waits half a second after hover before it shows the full name.
        builder.AddComponentParameter(10, "Delay", 500d);
        builder.AddComponentParameter(11, "ShowOnHover", true);
        builder.AddComponentParameter(12, "RootStyle", "width: 100%");
        // The visible name is truncated by Style; the tooltip below repeats Item.Name without that
        // style, so the full text is readable.
        builder.AddAttribute(13, "ChildContent", (RenderFragment)(content =>
        {
            content.OpenComponent<MudText>(14);
            content.AddComponentParameter(15, "Class", "py-1");
            content.AddComponentParameter(16, "Style", Style);
            content.AddAttribute(17, "ChildContent", (RenderFragment)(text => text.AddContent(18, Item.Name)));
            content.CloseComponent();
        }));
        builder.AddAttribute(19, "TooltipContent", (RenderFragment)(tooltip =>
        {
            tooltip.OpenComponent<MudText>(20);
            tooltip.AddComponentParameter(21, "Class", "py-1");
            tooltip.AddAttribute(22, "ChildContent", (RenderFragment)(text => text.AddContent(23, Item.Name)));
            tooltip.CloseComponent();
        }));
        builder.CloseComponent();
        builder.AddMarkupContent(24, "\r\n    ");

        builder.OpenComponent<MudStack>(25);
        builder.AddComponentParameter(26, "Row", true);
        builder.AddComponentParameter(27, "AlignItems", AlignItems.Center);
        builder.AddComponentParameter(28, "Justify", Justify.SpaceBetween);
        builder.AddAttribute(29, "ChildContent", (RenderFragment)(row =>
        {
            // Free takes precedence over a percentage; e.g. a Free item with DiscountInPercent
            // "-50%" shows only the free badge, and an item with neither gets a MudSpacer instead.
            if (Item.DiscountType == DiscountType.Free)
            {
                row.OpenComponent<ProductBadge>(30);
                row.AddComponentParameter(31, "Class", "mud-chip-size-small mx-0");
                row.AddComponentParameter(32, "Text", Localizer["ProductPage.Free.FreeBadge"].Value);
                row.CloseComponent();
            }
            else if (!string.IsNullOrWhiteSpace(Item.DiscountInPercent))
            {
                row.OpenComponent<ProductBadge>(33);
                row.AddComponentParameter(34, "Class", "mud-chip-size-small mx-0");
                row.AddComponentParameter(35, "Color", "var(--mud-palette-secondary)");
                row.AddComponentParameter(36, "Text", Item.DiscountInPercent);
                row.CloseComponent();
            }
            else
            {
                // The spacer fills the left slot so that, under SpaceBetween, the prices still sit
                // at the right edge.
                row.OpenComponent<MudSpacer>(37);
                row.CloseComponent();
            }

            row.OpenComponent<MudStack>(38);
            row.AddComponentParameter(39, "Row", true);
            row.AddAttribute(40, "ChildContent", (RenderFragment)(prices =>
            {
                // The struck-through original price appears only when one is set, so full-price
                // items show a single price.
                if (!string.IsNullOrEmpty(Item.OriginalPrice))
                {
                    prices.OpenComponent<MudText>(41);
                    prices.AddComponentParameter(42, "Class", "product-price-line-through");
                    prices.AddComponentParameter(43, "Typo", Typo.subtitle2);
                    prices.AddAttribute(44, "ChildContent", (RenderFragment)(text => text.AddContent(45, Item.OriginalPrice)));
                    prices.CloseComponent();
                }

                // Whitespace-only prices are treated as absent, so a free item with a blank Price
                // shows no price text.
                if (!string.IsNullOrWhiteSpace(Item.Price))
                {
                    prices.OpenComponent<MudText>(46);
                    prices.AddAttribute(47, "ChildContent", (RenderFragment)(text => text.AddContent(48, Item.Price)));
                    prices.CloseComponent();
                }
            }));
            row.CloseComponent();
        }));
        builder.CloseComponent();

        builder.CloseElement();
    }
}
