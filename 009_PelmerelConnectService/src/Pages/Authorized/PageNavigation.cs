/*
 * The back button at the left of the top bar: it takes the user one page back in the browser
 * history, as the launcher window has no browser controls of its own.
 */
using Bromix.Blazor.BrowserAPI;
using Microsoft.AspNetCore.Components;
using Microsoft.AspNetCore.Components.Rendering;
using Microsoft.AspNetCore.Components.Web;
using MudBlazor;

namespace Pelmerel.Connect.Service.Pages.Authorized;

public sealed class PageNavigation : ComponentBase
{
    private const string BackIcon = "<path d=\"M20,11V13H8L13.5,18.5L12.08,19.92L4.16,12L12.08,4.08L13.5,5.5L8,11H20Z\" />";

    [Inject]
    private IHistoryService HistoryService { get; init; } = null!;

    protected override void BuildRenderTree(RenderTreeBuilder builder)
    {
        builder.OpenComponent<MudIconButton>(0);
        builder.AddComponentParameter(1, "Icon", BackIcon);
        builder.AddComponentParameter(2, "Class", "mx-2");
        builder.AddComponentParameter(3, "Style", "-webkit-app-region: no-drag");
        builder.AddComponentParameter(4, "OnClick", EventCallback.Factory.Create<MouseEventArgs>(this, () => HistoryService.Back().AsTask()));
        builder.CloseComponent();
    }
}
