/*
 * Wraps child content in a div and registers it with the tour service as one step, identified by
 * Id and ordered by Index. It adds itself during initialization and removes itself by Id on
 * disposal. The service reaches the captured div through GetElementReference. ScrollIntoView loads
 * the tour script module, calls scrollElementIntoView on the div, and then disposes the module
 * reference.
 */
using Pelmerel.Connect.Shared.UI.Tour.Services;
using Microsoft.AspNetCore.Components;
using Microsoft.AspNetCore.Components.Rendering;
using Microsoft.JSInterop;

namespace Pelmerel.Connect.Shared.UI.Tour.Components;

public class TourElement : ComponentBase, IDisposable
{
    [Parameter] [EditorRequired] public required string Id { get; set; } = default!;

    [Parameter] [EditorRequired] public required int Index { get; set; } = default!;

    /// <summary>
    ///     Gets or sets the content to be rendered inside the component.
    /// </summary>
    [Parameter]
    public RenderFragment ChildContent { get; set; } = default!;

    [Inject] private TourService TourService { get; set; } = default!;

    [Inject] private IJSRuntime JsRuntime { get; set; } = default!;

    [Parameter] public string Class { get; set; } = string.Empty;

    [Parameter] public string Style { get; set; } = string.Empty;

    /// <summary>
    /// The reference capture fills this during rendering, so it keeps its default value until the
    /// component has rendered once.
    /// </summary>
    private ElementReference TargetElement { get; set; } = default!;

    protected override Task OnInitializedAsync()
    {
        TourService.AddTourElement(this);
        return base.OnInitializedAsync();
    }

    public void Dispose()
    {
        TourService.RemoveTourElement(Id);

        GC.SuppressFinalize(this);
    }

    public ElementReference GetElementReference()
    {
        return TargetElement;
    }

    public async Task ScrollIntoView()
    {
        var jsObjectReference = await JsRuntimeExtension.LoadTourScript(JsRuntime);
        await jsObjectReference.InvokeVoidAsync("scrollElementIntoView", TargetElement);
        // The module is loaded on every call and released here, so nothing is kept between
        // scrolls.
        await jsObjectReference.DisposeAsync();
    }

    protected override void BuildRenderTree(RenderTreeBuilder builder)
    {
        builder.OpenElement(0, "div");
        builder.AddAttribute(1, "class", Class);
        builder.AddAttribute(2, "style", Style);
        builder.AddElementReferenceCapture(3, value => TargetElement = value);
        builder.AddContent(4, ChildContent);
        builder.CloseElement();
    }
}
