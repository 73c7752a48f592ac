/*
 * Tour step for the account page: it renders the shared overlay with a localized title and
 * description, and opens it to the left.
 */
using Pelmerel.Connect.Service.Application;
using Pelmerel.Connect.Shared.UI.Tour.Interfaces;
using Pelmerel.Connect.Shared.UI.Tour.Models;
using Microsoft.AspNetCore.Components;
using Microsoft.Extensions.Localization;
using Microsoft.Extensions.Options;

namespace Pelmerel.Connect.Service.Components.Tour;

public class TourPopupAccountPage : ComponentBase, ITourOverlay
{
    [Inject] private IStringLocalizer<App> Localizer { get; set; } = null!;

    protected override void BuildRenderTree(Microsoft.AspNetCore.Components.Rendering.RenderTreeBuilder __builder)
    {
        // Sequence numbers are fixed per call so Blazor can diff renders, and Placement is not
        // passed, so the overlay keeps its default.
        __builder.OpenComponent<BaseOverlay>(0);
        __builder.AddComponentParameter(1, "Title", (string)Localizer["Button.Link.Account"]);
        __builder.AddComponentParameter(2, "Description", (string)Localizer["Tour.Account.Description"]);
        __builder.AddComponentParameter(3, "Direction", PopupDirection.Left);
        __builder.CloseComponent();
    }
}
