/*
 * A browser popover (the HTML popover attribute) holding the child content under the id PopoverId.
 * The element stays hidden until OpenPopover shows it in the page's top layer, and ClosePopover
 * hides it again. PopoverState.Auto lets the browser also close it when the user clicks elsewhere,
 * Manual leaves closing to the caller. Showing and hiding go through the small script module
 * js/popover.js, which is loaded on first use.
 */
using Microsoft.AspNetCore.Components;
using Microsoft.AspNetCore.Components.Rendering;
using Microsoft.JSInterop;

namespace Pelmerel.Connect.Service.Components;

public class PopoverBase : ComponentBase, IAsyncDisposable
{
    private ElementReference _element;
    private IJSObjectReference? _module;

    [Inject]
    private IJSRuntime JsRuntime { get; init; } = null!;

    [Parameter, EditorRequired]
    public string PopoverId { get; set; } = string.Empty;

    [Parameter]
    public PopoverState PopoverState { get; set; } = PopoverState.Auto;

    [Parameter]
    public string? Class { get; set; }

    [Parameter]
    public RenderFragment? ChildContent { get; set; }

    public async ValueTask OpenPopover()
    {
        var module = await GetModule();
        await module.InvokeVoidAsync("showPopover", _element);
    }

    public async ValueTask ClosePopover()
    {
        var module = await GetModule();
        await module.InvokeVoidAsync("hidePopover", _element);
    }

    private async ValueTask<IJSObjectReference> GetModule()
        => _module ??= await JsRuntime.InvokeAsync<IJSObjectReference>("import", "./js/popover.js");

    protected override void BuildRenderTree(RenderTreeBuilder builder)
    {
        builder.OpenElement(0, "div");
        builder.AddAttribute(1, "id", PopoverId);
        // The attribute values are the enum names in lower case: "auto" or "manual".
        builder.AddAttribute(2, "popover", PopoverState.ToString().ToLowerInvariant());
        builder.AddAttribute(3, "class", Class);
        builder.AddElementReferenceCapture(4, element => _element = element);
        builder.AddContent(5, ChildContent);
        builder.CloseElement();
    }

    public async ValueTask DisposeAsync()
    {
        if (_module is null)
            return;

        try
        {
            await _module.DisposeAsync();
        }
        catch (JSDisconnectedException)
        {
            // The circuit is already gone, and the module went with it.
        }
    }
}
