/*
 * Renders the popup for the active tour step and places it beside that step's element. On each
 * parameter update it reads the tour state, loads the tour script once and applies the configured
 * scroll behaviour. It then measures the active element and the popup itself, asks
 * PopoverPositionCalculator for translate offsets, and makes the popup visible. PopupContent
 * receives this instance, so a template can use Step, MaxSteps, CanNavigatePrevious, IsLastPopup
 * and the Next, Prev and Skip methods, which forward to the tour service. All interop calls share
 * one cancellation token.
 */
using Pelmerel.Connect.Shared.UI.Tour.Models;
using Pelmerel.Connect.Shared.UI.Tour.Services;
using Microsoft.AspNetCore.Components;
using Microsoft.AspNetCore.Components.Rendering;
using Microsoft.JSInterop;

namespace Pelmerel.Connect.Shared.UI.Tour.Components;

public class TourOverlayItem : ComponentBase, IAsyncDisposable
{
    private readonly CancellationTokenSource _cancellationTokenSource = new();

    private IJSObjectReference? _objectReference;

    [Inject] private TourService TourService { get; init; } = default!;

    [Inject] private IJSRuntime JsRuntime { get; set; } = default!;

    [Parameter]
    [EditorRequired]
    public required RenderFragment<TourOverlayItem> PopupContent { get; set; } = default!;

    [Parameter] public string Class { get; set; } = string.Empty;

    [Parameter] public string Style { get; set; } = string.Empty;

    /// <summary>
    /// Passed to the position calculator together with Direction and Placement; the default is 15.
    /// </summary>
    [Parameter] public int Offset { get; set; } = 15;

    [Parameter] public PopupDirection Direction { get; set; } = default!;

    [Parameter] public PopupPlacement Placement { get; set; } = default!;

    [Parameter] public ScrollBehaviour ScrollBehaviour { get; set; } = default!;

    /// <summary>
    /// Starts at 0, so the popup stays invisible until its first position is computed; after that
    /// it is set to 1 and never reset.
    /// </summary>
    private int Opacity { get; set; }
    private PopupPosition PopupPosition { get; set; } = new();
    private ElementReference PopupReference { get; set; } = default!;
    private CancellationToken Cancellation { get; }

    public TourOverlayItem()
    {
        Cancellation = _cancellationTokenSource.Token;
    }

    /// <summary>
    /// A new calculator is built on every access, so it always uses the current Offset, Direction
    /// and Placement.
    /// </summary>
    private PopoverPositionCalculator PositionCalculator =>
        new(Offset, Direction, Placement);

    /// <summary>
    /// A step of 1 or below has no previous step. For example, with MaxSteps 5, Step 5 makes
    /// IsLastPopup true.
    /// </summary>
    public bool CanNavigatePrevious => Step > 1;

    public bool IsLastPopup => Step == MaxSteps;

    public int Step { get; private set; }

    public int MaxSteps { get; private set; }

    protected override async Task OnParametersSetAsync()
    {
        var state = TourService.GetTourState();
        Step = state.Index;
        try
        {
            // The ??= loads the script module only on the first update and reuses it afterwards.
            _objectReference ??= await JsRuntime.LoadTourScript(Cancellation);
            if (Cancellation.IsCancellationRequested)
            {
                await _objectReference.DisposeAsync();
                return;
            }
            // Scrolling runs before the measurements, so both rectangles reflect the scrolled
            // page.
            await ApplyScrollBehaviour(ScrollBehaviour);
            await CalculatePositionAndShow(TourService.GetTourState().ActiveElement);
            StateHasChanged();
        }
        catch (Exception e)
        {
            // The exception is logged to the console and rethrown, so the render cycle still sees
            // the failure.
            Console.WriteLine(e);
            throw;
        }

        await base.OnParametersSetAsync();
    }

    private async Task ApplyScrollBehaviour(ScrollBehaviour scrollBehaviour)
    {
        switch (scrollBehaviour)
        {
            case ScrollBehaviour.ScrollToTopSmooth:
                await _objectReference!.InvokeVoidAsync("scrollToTopSmooth", Cancellation);
                break;

            case ScrollBehaviour.ScrollToTargetElementSmooth:
                await TourService.ScrollActiveElementIntoView();
                break;

            case ScrollBehaviour.ScrollToTop:
                await JsRuntime.InvokeVoidAsync("window.scrollTo", Cancellation, 0, 0);
                break;

            case ScrollBehaviour.None:
                // No scrolling needed
                break;

            default:
                throw new ArgumentOutOfRangeException(nameof(scrollBehaviour));
        }
    }

    private async Task CalculatePositionAndShow(ElementReference? dataActiveElement)
    {
        // Two measurements are taken: the target step's element and this component's own popup
        // div, because the calculator needs both sizes to place the popup.
        var position =
            await _objectReference!.InvokeAsync<HtmlRect>("getTargetRect", Cancellation, dataActiveElement);

        var popupRect =
            await _objectReference!.InvokeAsync<HtmlRect>("getTargetRect", Cancellation, PopupReference);
        // Direction goes to the calculator's constructor and is also passed again to
        // CalculatePosition.
        PopupPosition = await PositionCalculator.CalculatePosition(position,
            popupRect,
            Direction);
        Opacity = 1;
    }

    /// <summary>
    /// Blazor runs this before OnParametersSetAsync in the same parameter cycle, so MaxSteps is
    /// already current when the popup is positioned and rendered.
    /// </summary>
    protected override void OnParametersSet()
    {
        MaxSteps = TourService.GetTourState().MaxTourElements;
    }


    public void Next()
    {
        TourService.Next();
    }

    public void Prev()
    {
        TourService.Previous();
    }

    public void Skip()
    {
        TourService.EndTour(true);
    }

    public async ValueTask DisposeAsync()
    {
        _cancellationTokenSource.Cancel();
        _cancellationTokenSource.Dispose();

        // The module is still null if disposal happens before the first parameter update has
        // loaded it.
        if (_objectReference is not null)
        {
            await _objectReference.DisposeAsync();
        }

        GC.SuppressFinalize(this);
    }

    protected override void BuildRenderTree(RenderTreeBuilder builder)
    {
        builder.OpenElement(0, "div");
        // Opacity and the computed offsets come first, so a caller's Style can override them with
        // later declarations.
        builder.AddAttribute(1, "style",
            $"opacity: {Opacity}; transform: translate({PopupPosition.X}, {PopupPosition.Y}); {Style}");
        builder.AddAttribute(2, "class", "ash-tour-overlay-item " + Class);
        builder.AddElementReferenceCapture(3, value => PopupReference = value);
        builder.AddContent(4, PopupContent(this));
        builder.CloseElement();
    }
}
