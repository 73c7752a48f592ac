/*
 * Tour step for the collection: it renders the shared overlay with only a localized title and
 * description.
 */
using Pelmerel.Connect.Service.Application;
using Pelmerel.Connect.Shared.UI.Tour.Interfaces;
using Microsoft.AspNetCore.Components;
using Microsoft.Extensions.Localization;

namespace Pelmerel.Connect.Service.Components.Tour;

public class TourPopupCollection : ComponentBase, ITourOverlay
{
    [Inject] private IStringLocalizer<App> Localizer { get; set; } = null!;

    protected override void BuildRenderTree(Microsoft.AspNetCore.Components.Rendering.RenderTreeBuilder __builder)
    {
        // Neither Placement nor Direction is set, so both stay at their enum defaults in the
        // overlay.
        __builder.OpenComponent<BaseOverlay>(0);
        __builder.AddComponentParameter(1, "Title", (string)Localizer["Button.Navigation.Collection"]);
        __builder.AddComponentParameter(2, "Description", (string)Localizer["Tour.Description.Collection"]);
        __builder.CloseComponent();
    }
}
