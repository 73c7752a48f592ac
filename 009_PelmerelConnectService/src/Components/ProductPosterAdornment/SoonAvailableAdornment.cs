/*
 * Marks a product poster whose product can be pre-ordered but is not out yet: a small clock icon in
 * the poster's top-right corner. For any other discount type it renders nothing.
 */
using Pelmerel.Connect.Service.Application.Types;
using Microsoft.AspNetCore.Components;
using Microsoft.AspNetCore.Components.Rendering;
using MudBlazor;

namespace Pelmerel.Connect.Service.Components.ProductPosterAdornment;

public sealed class SoonAvailableAdornment : ComponentBase
{
    private const string ClockIcon = "<path d=\"M12,20A8,8 0 0,0 20,12A8,8 0 0,0 12,4A8,8 0 0,0 4,12A8,8 0 0,0 12,20M12,2A10,10 0 0,1 22,12A10,10 0 0,1 12,22C6.47,22 2,17.5 2,12A10,10 0 0,1 12,2M12.5,7V12.25L17,14.92L16.25,16.15L11,13V7H12.5Z\" />";

    [Parameter]
    public DiscountType DiscountType { get; set; }

    protected override void BuildRenderTree(RenderTreeBuilder builder)
    {
        if (DiscountType != DiscountType.PreOrder)
            return;

        builder.OpenElement(0, "div");
        builder.AddAttribute(1, "class", "poster-adornment poster-adornment-top-right");
        builder.OpenComponent<MudIcon>(2);
        builder.AddComponentParameter(3, "Icon", ClockIcon);
        builder.AddComponentParameter(4, "Color", Color.Info);
        builder.AddComponentParameter(5, "Size", Size.Small);
        builder.CloseComponent();
        builder.CloseElement();
    }
}
