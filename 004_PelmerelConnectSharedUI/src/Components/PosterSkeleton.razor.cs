/*
 * Renders a rounded, rectangular MudSkeleton at full height with the same 5/6 aspect ratio as
 * ProductPoster, so it takes a poster's shape.
 */
using MudBlazor;
using Microsoft.AspNetCore.Components;
using Microsoft.AspNetCore.Components.Rendering;

namespace Pelmerel.Connect.Shared.UI.Components;

public class PosterSkeleton : ComponentBase
{
    protected override void BuildRenderTree(RenderTreeBuilder builder)
    {
        builder.OpenComponent<MudSkeleton>(0);
        builder.AddComponentParameter(1, "SkeletonType", SkeletonType.Rectangle);
        builder.AddComponentParameter(2, "Class", "rounded");
        builder.AddComponentParameter(3, "Height", "100%");
        builder.AddComponentParameter(4, "Style", "aspect-ratio: 5/6;");
        builder.CloseComponent();
    }
}
