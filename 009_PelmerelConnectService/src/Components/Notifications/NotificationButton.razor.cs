/*
 * Shows an icon button wrapped in a badge that displays Count and hides when Count is not
 * positive. The same OnClick callback goes to both the badge and the inner icon button, so the
 * parent receives a click on either.
 */
using Microsoft.AspNetCore.Components;
using Microsoft.AspNetCore.Components.Rendering;
using Microsoft.AspNetCore.Components.Web;
using MudBlazor;

namespace Pelmerel.Connect.Service.Components.Notifications;

public class NotificationButton : ComponentBase
{
    [Parameter]
    public EventCallback<MouseEventArgs> OnClick { get; set; }
    
    [Parameter]
    public string Icon { get; set; } = string.Empty;
    
    [Parameter]
    public int Count { get; set; }

    protected override void BuildRenderTree(RenderTreeBuilder builder)
    {
        builder.OpenComponent<MudBadge>(0);
        builder.AddComponentParameter(1, "Class", "cursor-pointer my-4");
        builder.AddComponentParameter(2, "OnClick", OnClick);
        builder.AddComponentParameter(3, "Color", Color.Secondary);
        // For example, Count 3 shows a badge reading 3, while Count 0 hides the badge and leaves
        // only the icon.
        builder.AddComponentParameter(4, "Visible", Count > 0);
        builder.AddComponentParameter(5, "Content", (object)Count);
        builder.AddComponentParameter(6, "Overlap", true);
        // -webkit-app-region: no-drag keeps the badge out of any window drag region, so clicks
        // reach it instead of moving the window.
        builder.AddComponentParameter(7, "Style", "-webkit-app-region: no-drag;");
        builder.AddComponentParameter(8, "ChildContent", (RenderFragment)(badgeContent =>
        {
            badgeContent.OpenComponent<MudIconButton>(9);
            badgeContent.AddComponentParameter(10, "Size", Size.Small);
            badgeContent.AddComponentParameter(11, "Icon", Icon);
            badgeContent.AddComponentParameter(12, "OnClick", OnClick);
            badgeContent.CloseComponent();
        }));
        builder.CloseComponent();
    }
}
