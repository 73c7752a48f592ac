/*
 * Backs a product tile whose markup shows the poster, the name, and then either the version or a
 * free or discount badge with prices. Owned products get an owned adornment. Other products get an
 * adornment keyed to their discount type. A click on the tile sends a MediatR command that opens
 * the product's shop page. The cascaded analytics parameter, when present, supplies the referer
 * for that command.
 */
using Pelmerel.Connect.Service.Application;
using Pelmerel.Connect.Service.Application.Domain.DTO;
using Pelmerel.Connect.Service.Application.Features.Analytics;
using Pelmerel.Connect.Service.Application.Features.Navigation.NavigateToShopItemPage;
using Pelmerel.Connect.Service.Application.Pages.Shop.Item;
using Pelmerel.Connect.Service.Application.Types;
using Pelmerel.Connect.Shared.UI.Components;
using MediatR;
using Microsoft.AspNetCore.Components;
using Microsoft.AspNetCore.Components.Web;
using Microsoft.Extensions.Localization;
using MudBlazor.Utilities;

namespace Pelmerel.Connect.Service.Components;

public sealed partial class ProductItem
{
    [Inject]
    private ISender Sender { get; init; } = null!;

    [Inject]
    private IStringLocalizer<App> Localizer { get; set; } = null!;

    [Parameter]
    public bool ShowVersionOnly { get; set; }

    [Parameter]
    public required IProductItem Product { get; set; }

    [Parameter]
    public bool Clickable { get; set; } = true;

    [CascadingParameter]
    private AnalyticsParameter? AnalyticsParameter { get; set; }

    /// <summary>
    /// Both classes depend only on Clickable, so when it is false the result is an empty class
    /// string.
    /// </summary>
    private string Class
    {
        get
        {
            var c = CssBuilder.Empty();

            c = c.AddClass("cursor-pointer", Clickable);
            c = c.AddClass("product-item-clickable", Clickable);

            return c.Build();
        }
    }

    /// <summary>
    /// Keeps the name on one line and cuts overflow with an ellipsis. It is static because it reads
    /// no component state.
    /// </summary>
    private static string Style
    {
        get
        {
            var c = StyleBuilder.Empty();

            c = c.AddStyle("text-wrap", "nowrap");
            c = c.AddStyle("text-overflow", "ellipsis");
            c = c.AddStyle("overflow", "hidden");

            return c.Build();
        }
    }

    private Task OnClickHandler()
    {
        // Product.Id.Value is parsed again as a ShopItemId. Referer stays null when no
        // AnalyticsParameter cascades from above.
        var command = new NavigateToShopItemPageCommand(ShopItemId.Parse(Product.Id.Value))
        {
            Referer = AnalyticsParameter?.Referer
        };

        return Sender.Send(command);
    }
}
