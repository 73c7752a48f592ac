/*
 * The home-screen banner that points to the mobile app: a plain panel with one localized line. The
 * home-screen entry carries no data, so the banner has no parameters.
 */
using Microsoft.AspNetCore.Components;
using Microsoft.AspNetCore.Components.Rendering;
using Microsoft.Extensions.Localization;
using MudBlazor;

namespace Pelmerel.Connect.Service.Pages.Authorized.Home.Components;

public sealed class HomePageMobileBanner : ComponentBase
{
    [Inject]
    private IStringLocalizer<App> Localizer { get; init; } = null!;

    protected override void BuildRenderTree(RenderTreeBuilder builder)
    {
        builder.OpenComponent<MudPaper>(0);
        builder.AddComponentParameter(1, "Class", "pa-6");
        builder.AddComponentParameter(2, "Elevation", 2);
        builder.AddAttribute(3, "ChildContent", (RenderFragment)(paper =>
        {
            paper.OpenComponent<MudText>(4);
            paper.AddComponentParameter(5, "Typo", Typo.h5);
            paper.AddAttribute(6, "ChildContent", (RenderFragment)(text => text.AddContent(7, Localizer["Page.Home.MobileBanner.Text"].Value)));
            paper.CloseComponent();
        }));
        builder.CloseComponent();
    }
}
