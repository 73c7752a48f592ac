/*
 * Shows a product name as MudText with the "product text" classes inside a span, so styles aimed
 * at those classes apply to every product label.
 */
using MudBlazor;
using Microsoft.AspNetCore.Components;
using Microsoft.AspNetCore.Components.Rendering;

namespace Pelmerel.Connect.Shared.UI.Components;

public class ProductName : ComponentBase
{
    [Parameter, EditorRequired]
    public required string Name { get; set; }

    protected override void BuildRenderTree(RenderTreeBuilder builder)
    {
        builder.OpenElement(0, "span");
        builder.OpenComponent<MudText>(1);
        builder.AddComponentParameter(2, "Class", "product text");
        builder.AddAttribute(3, "ChildContent", (RenderFragment)(content => content.AddContent(0, Name)));
        builder.CloseComponent();
        builder.CloseElement();
    }
}
