/*
 * Tour step for the redeem page: it renders the shared overlay with localized text and places it
 * to the right.
 */
using Pelmerel.Connect.Service.Application;
using Pelmerel.Connect.Shared.UI.Tour.Interfaces;
using Pelmerel.Connect.Shared.UI.Tour.Models;
using Microsoft.AspNetCore.Components;
using Microsoft.Extensions.Localization;
using Microsoft.Extensions.Options;

namespace Pelmerel.Connect.Service.Components.Tour;

public class TourPopupRedeemPage : ComponentBase, ITourOverlay
{
    [Inject] private IStringLocalizer<App> Localizer { get; set; } = null!;

    protected override void BuildRenderTree(Microsoft.AspNetCore.Components.Rendering.RenderTreeBuilder __builder)
    {
        __builder.OpenComponent<BaseOverlay>(0);
        __builder.AddComponentParameter(1, "Title", (string)Localizer["Button.Product.Redeem"]);
        __builder.AddComponentParameter(2, "Description", (string)Localizer["Tour.Description.Redeem"]);
        // Only Placement is set here, so Direction keeps its default, unlike the account-page
        // step, which sets Direction instead.
        // PopupPlacement has no Right (Top, Bottom, Center); the default Direction, Right, places it to the right.
        __builder.AddComponentParameter(3, "Placement", PopupPlacement.Bottom);
        __builder.CloseComponent();
    }
}
