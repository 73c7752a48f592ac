/*
 * Component shown to signed-out toolbox users; Blazor sets its view model by property injection
 * before it first renders. It says that the user is signed out and offers a button that opens the
 * app (the view model's show link), where the user signs in.
 */
using Pelmerel.Connect.Service.Application.ViewModels.ToolboxPage;
using Pelmerel.Connect.Shared.UI.ViewModels;
using Microsoft.AspNetCore.Components;
using Microsoft.AspNetCore.Components.Rendering;
using Microsoft.Extensions.Localization;
using MudBlazor;

namespace Pelmerel.Connect.Service.Pages.Toolbox;

public class ToolboxUnauthorizedPage : ComponentBase
{
    [Inject]
    private ToolboxUnauthorizedPageViewModel ViewModel { get; set; } = null!;

    [Inject]
    private IStringLocalizer<App> Localizer { get; set; } = null!;

    protected override void BuildRenderTree(RenderTreeBuilder builder)
    {
        builder.OpenElement(0, "div");
        builder.AddAttribute(1, "class", "d-flex flex-column align-center justify-center gap-4 pa-4");
        builder.AddAttribute(2, "style", "height: 100%");
        builder.OpenComponent<MudText>(3);
        builder.AddComponentParameter(4, "Align", Align.Center);
        builder.AddAttribute(5, "ChildContent", (RenderFragment)(text => text.AddContent(6, Localizer["Toolbox.SignedOut"].Value)));
        builder.CloseComponent();
        builder.OpenComponent<RelayCommandButton>(7);
        builder.AddComponentParameter(8, "Command", ViewModel.OpenPelmerelAppCommand);
        builder.AddComponentParameter(9, "Variant", Variant.Filled);
        builder.AddComponentParameter(10, "Color", Color.Primary);
        builder.AddAttribute(11, "ChildContent", (RenderFragment)(text => text.AddContent(12, Localizer["Toolbox.OpenApp"].Value)));
        builder.CloseComponent();
        builder.CloseElement();
    }
}
