/*
 * Placeholder for a Lottie animation: a container sized by Style that names the animation file in
 * Src and whether it loops. No Lottie player script is served here, so the container stays empty
 * and the page layout keeps the space the animation would take.
 */
using Microsoft.AspNetCore.Components;
using Microsoft.AspNetCore.Components.Rendering;

namespace Pelmerel.Connect.Blazor.Lottie;

public sealed class LottiePlayer : ComponentBase
{
    [Parameter]
    public string Src { get; set; } = string.Empty;

    [Parameter]
    public bool Loop { get; set; }

    [Parameter]
    public string? Style { get; set; }

    protected override void BuildRenderTree(RenderTreeBuilder builder)
    {
        builder.OpenElement(0, "div");
        builder.AddAttribute(1, "class", "lottie-player");
        builder.AddAttribute(2, "style", Style);
        builder.AddAttribute(3, "data-src", Src);
        builder.AddAttribute(4, "data-loop", Loop);
        builder.CloseElement();
    }
}
