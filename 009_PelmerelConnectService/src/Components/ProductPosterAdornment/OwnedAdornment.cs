/*
 * Marks a product poster as already owned: a small check icon in the poster's top-right corner.
 * It is placed in the poster's child content, which ProductPoster draws inside its frame.
 */
using Microsoft.AspNetCore.Components;
using Microsoft.AspNetCore.Components.Rendering;
using MudBlazor;

namespace Pelmerel.Connect.Service.Components.ProductPosterAdornment;

public sealed class OwnedAdornment : ComponentBase
{
    private const string CheckIcon = "<path d=\"M21,7L9,19L3.5,13.5L4.91,12.09L9,16.17L19.59,5.59L21,7Z\" />";

    protected override void BuildRenderTree(RenderTreeBuilder builder)
    {
        builder.OpenElement(0, "div");
        builder.AddAttribute(1, "class", "poster-adornment poster-adornment-top-right");
        builder.OpenComponent<MudIcon>(2);
        builder.AddComponentParameter(3, "Icon", CheckIcon);
        builder.AddComponentParameter(4, "Color", Color.Success);
        builder.AddComponentParameter(5, "Size", Size.Small);
        builder.CloseComponent();
        builder.CloseElement();
    }
}
