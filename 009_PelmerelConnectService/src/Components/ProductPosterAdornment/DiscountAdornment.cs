/*
 * Shows a product's discount, such as "-30%", as a price tag in the poster's top-left corner. A
 * blank discount renders nothing.
 */
using Microsoft.AspNetCore.Components;
using Microsoft.AspNetCore.Components.Rendering;

namespace Pelmerel.Connect.Service.Components.ProductPosterAdornment;

public sealed class DiscountAdornment : ComponentBase
{
    [Parameter]
    public string? Discount { get; set; }

    protected override void BuildRenderTree(RenderTreeBuilder builder)
    {
        if (string.IsNullOrWhiteSpace(Discount))
            return;

        builder.OpenElement(0, "div");
        builder.AddAttribute(1, "class", "poster-adornment poster-adornment-top-left");
        builder.OpenComponent<PriceTag>(2);
        builder.AddComponentParameter(3, "Percent", Discount);
        builder.AddComponentParameter(4, "Size", "1rem");
        builder.CloseComponent();
        builder.CloseElement();
    }
}
