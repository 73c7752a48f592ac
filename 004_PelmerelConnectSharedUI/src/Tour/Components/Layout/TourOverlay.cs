/*
 * Draws the full-page tour backdrop and hosts the overlay component registered for the current
 * step. It subscribes to the tour service's start, end and change events when initialized and
 * unsubscribes on disposal. Start shows the backdrop, end hides it and drops the overlay type, and
 * each change looks up the overlay type for the step id through ITourOverlayProvider. When
 * UseHighlighting is on, each change also measures the active element and draws a gray rectangle
 * at its position inside the backdrop. The handlers re-render through InvokeAsync, which
 * dispatches the update onto the renderer's context.
 */
using System.Globalization;
using Pelmerel.Connect.Shared.UI.Tour.Interfaces;
using Pelmerel.Connect.Shared.UI.Tour.Models;
using Pelmerel.Connect.Shared.UI.Tour.Services;
using Microsoft.AspNetCore.Components;
using Microsoft.AspNetCore.Components.Rendering;
using Microsoft.JSInterop;

namespace Pelmerel.Connect.Shared.UI.Tour.Components.Layout;

public class TourOverlay : ComponentBase, IAsyncDisposable
{
    /// <summary>
    /// Starts hidden; only the start and end events change it.
    /// </summary>
    private string _display = "none";
    private IJSObjectReference? _objectReference;

    [Inject] private TourService TourService { get; set; } = default!;
    [Inject] private ITourOverlayProvider TourOverlayProvider { get; init; } = default!;

    [Inject] private IJSRuntime JsRuntime { get; set; } = default!;
    [Parameter] public string Class { get; set; } = string.Empty;
    [Parameter] public string Style { get; set; } = string.Empty;

    [Parameter] public bool UseHighlighting { get; set; }

    private string Id { get; set; } = string.Empty;
    private HtmlRect _activeElementRect = new();

    private Type? TourOverlayType { get; set; } = default!;

    protected override void OnInitialized()
    {
        TourService.TourStarted += TourServiceOnTourStarted;
        TourService.TourEnded += TourServiceOnTourEnded;
        TourService.TourChanged += TourServiceOnTourChanged;
        base.OnInitialized();
    }

    private async Task TourServiceOnTourChanged(object? sender, TourChangedEventArgs e)
    {
        Id = e.Id;
        TourOverlayType = TourOverlayProvider.GetOverlayType(e.Id);

        if (UseHighlighting)
        {
            // Loaded on the first highlighted change and reused afterwards.
            _objectReference ??= await JsRuntime.LoadTourScript();
            _activeElementRect = await _objectReference
                .InvokeAsync<HtmlRect>("getTargetRect",
                    TourService.GetTourState().ActiveElement);
        }

        await InvokeAsync(StateHasChanged);
    }

    private Task TourServiceOnTourEnded(object? sender, EventArgs e)
    {
        _display = "none";
        TourOverlayType = null;
        // The re-render is queued but not awaited, so the handler returns a completed task
        // immediately.
        InvokeAsync(StateHasChanged);
        return Task.CompletedTask;
    }

    private Task TourServiceOnTourStarted(object? sender, EventArgs e)
    {
        _display = "block";
        InvokeAsync(StateHasChanged);
        return Task.CompletedTask;
    }

    public async ValueTask DisposeAsync()
    {
        if (_objectReference is not null)
        {
            try
            {
                await _objectReference.DisposeAsync();
            }
            catch (JSDisconnectedException)
            {
                // Do nothing, its dead already
            }
        }


        // Removes the handlers so the service no longer holds this disposed component or calls
        // into it.
        TourService.TourChanged -= TourServiceOnTourChanged;
        TourService.TourEnded -= TourServiceOnTourEnded;
        TourService.TourStarted -= TourServiceOnTourStarted;
    }

    protected override void BuildRenderTree(RenderTreeBuilder builder)
    {
        builder.OpenElement(0, "div");
        builder.AddAttribute(1, "role", "presentation");
        builder.AddAttribute(2, "class", "ash-tour-overlay " + Class);
        // With highlighting, the blend mode goes before the caller's Style at each render, so the
        // Style parameter itself is never rewritten.
        builder.AddAttribute(3, "style",
            "display: " + _display + "; " + (UseHighlighting ? "mix-blend-mode: hard-light;" : "") + Style);
        if (UseHighlighting)
        {
            // Invariant culture keeps the decimal point as a dot. For example, 12.5 becomes 12.5px
            // rather than 12,5px under a comma-decimal culture, which CSS would not accept.
            var width = _activeElementRect.Width.ToString(CultureInfo.InvariantCulture);
            var height = _activeElementRect.Height.ToString(CultureInfo.InvariantCulture);
            var x = _activeElementRect.X.ToString(CultureInfo.InvariantCulture);
            var y = _activeElementRect.Y.ToString(CultureInfo.InvariantCulture);

            builder.OpenElement(4, "div");
            builder.AddAttribute(5, "class", "ash-tour-overlay-highlight");
            builder.AddAttribute(6, "style",
                "width: " + width + "px; \r\n                 height: " + height +
                "px; \r\n             transform: translate(" + x + "px, " + y + "px);");
            builder.CloseElement();
        }

        builder.CloseElement();

        // The overlay is rendered after the backdrop div as a sibling, not inside it.
        if (TourOverlayType is not null)
        {
            builder.OpenComponent<DynamicComponent>(7);
            builder.AddComponentParameter(8, "Type", TourOverlayType);
            // Keying on the step id makes Blazor create a new overlay component when the step
            // changes, instead of reusing the old one with new parameters.
            builder.SetKey(Id);
            builder.CloseComponent();
        }

        // The highlight's style rule is emitted with the component itself, so the gray rectangle
        // does not depend on an external stylesheet.
        builder.AddMarkupContent(9,
            "<style>\r\n    .ash-tour-overlay-highlight {\r\n        position: absolute;\r\n        background-color: gray;\r\n        border-radius: 4px;\r\n    }\r\n</style>");
    }
}
