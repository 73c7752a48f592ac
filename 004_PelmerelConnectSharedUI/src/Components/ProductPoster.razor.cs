/*
 * Draws a 5/6 poster frame whose class and inline style are built from optional parameters. It
 * renders any child content first, then either the image at Src or, when Src is blank, an elevated
 * MudPaper holding a placeholder icon. A failed image load clears Src, and the next render shows
 * the placeholder instead of the image.
 */
using MudBlazor;
using MudBlazor.Utilities;
using Microsoft.AspNetCore.Components;
using Microsoft.AspNetCore.Components.Rendering;

namespace Pelmerel.Connect.Shared.UI.Components;

public sealed class ProductPoster : ComponentBase
{
    [Parameter] public string Class { get; set; } = string.Empty;

    [Parameter] public string Width { get; set; } = string.Empty;

    [Parameter] public string MaxWidth { get; set; } = string.Empty;

    [Parameter] public string Height { get; set; } = string.Empty;

    [Parameter] public int Elevation { get; set; } = 2;

    [Parameter, EditorRequired] public required string Src { get; set; }

    [Parameter] public RenderFragment? ChildContent { get; set; }

    private string ContainerClass
    {
        get
        {
            CssBuilder containerClassBuilder = CssBuilder.Default("connect-poster");
            // Blank Class values are skipped, so Class "featured" yields connect-poster featured
            // rounded, and whitespace yields connect-poster rounded.
            containerClassBuilder = containerClassBuilder.AddClass(Class, !string.IsNullOrWhiteSpace(Class));
            containerClassBuilder = containerClassBuilder.AddClass("rounded");
            return containerClassBuilder.Build();
        }
    }

    private string ContainerStyle
    {
        get
        {
            // The aspect ratio is always set, so giving only Width, say 200px, lets the browser
            // derive a 240px height.
            StyleBuilder containerStyleBuilder = StyleBuilder.Default("aspect-ratio", "5 / 6");
            containerStyleBuilder = containerStyleBuilder.AddStyle("width", Width, !string.IsNullOrWhiteSpace(Width));
            containerStyleBuilder = containerStyleBuilder.AddStyle("max-width", MaxWidth, !string.IsNullOrWhiteSpace(MaxWidth));
            containerStyleBuilder = containerStyleBuilder.AddStyle("height", Height, !string.IsNullOrWhiteSpace(Height));
            return containerStyleBuilder.Build();
        }
    }

    /// <summary>
    /// The image always has elevation class 2; the Elevation parameter only reaches the placeholder
    /// paper.
    /// </summary>
    private static string ImageClass => CssBuilder.Default("mud-elevation-2").Build();

    private static string ImageStyle
    {
        get
        {
            StyleBuilder imageStyleBuilder = StyleBuilder.Empty();
            imageStyleBuilder = imageStyleBuilder.AddStyle("width", "100%");
            imageStyleBuilder = imageStyleBuilder.AddStyle("height", "100%");
            // Inheriting the radius and aspect ratio makes the image fill the rounded frame with
            // the same corners and proportions.
            imageStyleBuilder = imageStyleBuilder.AddStyle("border-radius", "inherit");
            imageStyleBuilder = imageStyleBuilder.AddStyle("aspect-ratio", "inherit");
            return imageStyleBuilder.Build();
        }
    }

    /// <summary>
    /// Static, with the instance passed in. The onerror lambda captures this, so the event targets
    /// this component, which re-renders after the handler and takes the placeholder branch.
    /// </summary>
    private static void OnError(ProductPoster productPoster)
    {
        productPoster.Src = string.Empty;
    }

    protected override void BuildRenderTree(RenderTreeBuilder builder)
    {
        builder.OpenElement(0, "div");
        builder.AddAttribute(1, "class", ContainerClass);
        builder.AddAttribute(2, "style", ContainerStyle);
        // Caller content is emitted inside the container before the image or placeholder, in
        // document order.
        builder.AddContent(3, ChildContent);

        if (!string.IsNullOrWhiteSpace(Src))
        {
            builder.OpenElement(4, "img");
            builder.AddAttribute(5, "src", Src);
            builder.AddAttribute(6, "alt");
            builder.AddAttribute(7, "class", ImageClass);
            builder.AddAttribute(8, "style", ImageStyle);
            builder.AddAttribute(9, "onerror", (Action)(() => OnError(this)));
            builder.CloseElement();
        }
        else
        {
            builder.OpenComponent<MudPaper>(10);
            builder.AddComponentParameter(11, "Width", "100%");
            builder.AddComponentParameter(12, "Height", "100%");
            builder.AddComponentParameter(13, "Elevation", Elevation);
            builder.AddComponentParameter(14, "Class", "d-flex justify-center");
            builder.AddAttribute(15, "ChildContent", (RenderFragment)BuildPlaceholderIcon);
            builder.CloseComponent();
        }

        builder.CloseElement();
    }

    private static void BuildPlaceholderIcon(RenderTreeBuilder builder)
    {
        builder.OpenComponent<MudIcon>(0);
        // The icon is given as inline SVG path markup rather than a named icon constant.
        builder.AddComponentParameter(1, "Icon",
            "<path d=\"M22 20.7L3.3 2L2 3.3L3 4.3V19C3 20.1 3.9 21 5 21H19.7L20.7 22L22 20.7M5 19V6.3L12.6 13.9L11.1 15.8L9 13.1L6 17H15.7L17.7 19H5M8.8 5L6.8 3H19C20.1 3 21 3.9 21 5V17.2L19 15.2V5H8.8\" />");
        builder.AddComponentParameter(2, "Size", Size.Large);
        builder.AddComponentParameter(3, "Class", "align-self-center");
        builder.CloseComponent();
    }
}
