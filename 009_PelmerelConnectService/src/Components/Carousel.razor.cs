/*
 * Pages through a collection in slides of ItemsPerSlide items. Every slide is rendered side by
 * side in one wide flex row, and a CSS transform slides that row to show the slide at Index.
 * Prev/Next buttons in the header and one indicator per slide change Index, and all of them appear
 * only when there is more than one slide. After the first render the component subscribes to
 * MudBlazor's viewport service; each breakpoint change may replace ItemsPerSlide with md, lg or
 * xl, and it resets Index. The subscription is dropped on disposal.
 */
using Pelmerel.Connect.Service.Application.Features.Localization;
using Microsoft.AspNetCore.Components;
using Microsoft.AspNetCore.Components.Rendering;
using Microsoft.AspNetCore.Components.Web;
using MudBlazor;
using MudBlazor.Utilities;

namespace Pelmerel.Connect.Service.Components;

public sealed class Carousel<TItem> : ComponentBase, IBrowserViewportObserver, IAsyncDisposable
{
    /// <summary>
    /// Raw SVG path markup given to MudIconButton as its Icon, in the same form as MudBlazor's
    /// built-in icon strings.
    /// </summary>
    private const string PrevIcon = "<path d=\"M15.41,16.58L10.83,12L15.41,7.41L14,6L8,12L14,18L15.41,16.58Z\" />";

    private const string NextIcon = "<path d=\"M8.59,16.58L13.17,12L8.59,7.41L10,6L16,12L10,18L8.59,16.58Z\" />";

    private const string ActiveSlideIcon = "<path d=\"M12 5C15.87 5 19 8.13 19 12C19 15.87 15.87 19 12 19C8.13 19 5 15.87 5 12C5 8.13 8.13 5 12 5M12 2C17.5 2 22 6.5 22 12C22 17.5 17.5 22 12 22C6.5 22 2 17.5 2 12C2 6.5 6.5 2 12 2M12 4C7.58 4 4 7.58 4 12C4 16.42 7.58 20 12 20C16.42 20 20 16.42 20 12C20 7.58 16.42 4 12 4Z\" />";

    private const string InactiveSlideIcon = "<path d=\"M12,20A8,8 0 0,1 4,12A8,8 0 0,1 12,4A8,8 0 0,1 20,12A8,8 0 0,1 12,20M12,2A10,10 0 0,0 2,12A10,10 0 0,0 12,22A10,10 0 0,0 22,12A10,10 0 0,0 12,2Z\" />";


    /// <summary>
    /// This is only the starting page size: NotifyBrowserViewportChangeAsync can overwrite it, so
    /// the value a parent passes may be replaced after the first viewport notification.
    /// </summary>
    [Parameter]
    public int ItemsPerSlide { get; set; } = 5;


    [Parameter]
    public int md { get; set; }


    [Parameter]
    public int lg { get; set; }


    [Parameter]
    public int xl { get; set; }


    [Parameter]
    public string Title { get; set; } = string.Empty;


    [Parameter]
    public required IReadOnlyCollection<TItem> Items { get; set; }


    [Parameter]
    public required RenderFragment<TItem> ItemTemplate { get; set; }


    /// <summary>
    /// Identifies this instance to the viewport service as an observer; each component instance
    /// gets a new Guid.
    /// </summary>
    public Guid Id { get; } = Guid.NewGuid();


    [Inject]
    private IBrowserViewportService BrowserViewportService { get; set; } = null!;


    private string CarouselContainer
    {
        get
        {
            // Example: 12 items at 5 per slide give SlideCount 3, so the row is 300% of the
            // viewport wide. Index 1 shifts it by 100% * 1 / 3 of its own width, exactly one
            // viewport, and the half-second transition animates the move.
            var builder = new StyleBuilder()
                .AddStyle("transition", "transform 0.5s")
                .AddStyle("transform", $"TranslateX(calc(-100% * {Index} / {SlideCount}))")
                .AddStyle("width", $"calc(100% * {SlideCount})");

            return builder.Build();
        }
    }
    private string CarouselSlideItem
    {
        get
        {
            // Each slide takes 1/SlideCount of the row, which is one viewport width, and lays out
            // its items in ItemsPerSlide equal columns. minmax(0, 1fr) lets columns shrink below
            // their content, and a short last slide keeps the same column width instead of
            // stretching.
            var builder = new StyleBuilder()
                .AddStyle("display", "grid")
                .AddStyle("min-width", $"calc(100% / {SlideCount})")
                .AddStyle("grid-template-columns", $"repeat({ItemsPerSlide}, minmax(0, 1fr))");

            return builder.Build();
        }
    }

    private int Index { get; set; }

    /// <summary>
    /// Ceiling of Items.Count / ItemsPerSlide. For example, 12 items at 5 give 2 remainder 2, so 3
    /// slides, while 10 items give exactly 2. An empty collection gives 0, so nothing renders and
    /// navigation stays hidden.
    /// </summary>
    private int SlideCount => Math.DivRem(Items.Count, ItemsPerSlide, out var remainder) + (remainder >= 1 ? 1 : 0);

    private bool ShowNavigation => SlideCount > 1;


    protected override async Task OnAfterRenderAsync(bool firstRender)
    {
        if (firstRender)
        {
            // Subscribing waits for the first render because the service works through JavaScript
            // interop. The true argument asks for an immediate notification with the current
            // breakpoint, so ItemsPerSlide is adjusted right away.
            await BrowserViewportService.SubscribeAsync(this,true);
        }

        await base.OnAfterRenderAsync(firstRender);
    }

    public async ValueTask DisposeAsync()
    {
        await BrowserViewportService.UnsubscribeAsync(this);
    }

    private void NavigateToIndex(int i)
    {
        Index = i;
        InvokeAsync(StateHasChanged);
    }

    private void OnNext()
    {
        if (Index + 1 < SlideCount+1)
        {
            NavigateToIndex(Index + 1);
        }
    }

    private void OnPrev()
    {
        if (Index > 0)
        {
            NavigateToIndex(Index - 1);
        }
    }

    public bool CanExecutePrev => Index > 0;

    public bool CanExecuteNext => Index < SlideCount - 1;

    public Task NotifyBrowserViewportChangeAsync(BrowserViewportEventArgs browserViewportEventArgs)
    {
        // Only Md, Lg and Xl are handled, each only when its parameter is positive. Any other
        // breakpoint, or a zero value, keeps the current ItemsPerSlide, which may be one set at an
        // earlier breakpoint.
        switch (browserViewportEventArgs.Breakpoint)
        {
            case Breakpoint.Md:
                if (md > 0)
                {
                    ItemsPerSlide = md;
                }
                break;
            case Breakpoint.Lg:
                if (lg > 0)
                {
                    ItemsPerSlide = lg;
                }
                break;
            case Breakpoint.Xl:
                if (xl > 0)
                {
                    ItemsPerSlide = xl;
                }
                break;
        }

        // Reset because a new ItemsPerSlide changes SlideCount, so the previous Index could point
        // past the last slide or at a different set of items.
        Index = 0;

        return InvokeAsync(StateHasChanged);
    }

    protected override void BuildRenderTree(RenderTreeBuilder builder)
    {
        builder.OpenComponent<MudStack>(0);
        builder.AddComponentParameter(1, "Spacing", 5);
        builder.AddComponentParameter(2, "Class", "overflow-hidden");
        builder.AddComponentParameter(3, "ChildContent", (RenderFragment)(contentBuilder =>
        {
            contentBuilder.OpenComponent<MudStack>(4);
            contentBuilder.AddComponentParameter(5, "Row", true);
            contentBuilder.AddComponentParameter(6, "ChildContent", (RenderFragment)BuildHeader);
            contentBuilder.CloseComponent();

            contentBuilder.OpenElement(7, "div");
            contentBuilder.AddAttribute(8, "class", "d-flex");
            contentBuilder.AddAttribute(9, "style", CarouselContainer);
            // All slides render at once, not just the visible one. Slide n holds items from
            // n*ItemsPerSlide onward, at most ItemsPerSlide of them, so with 12 items at 5 the
            // last slide gets items 10 and 11.
            for (var slide = 0; slide < SlideCount; slide++)
            {
                contentBuilder.OpenElement(10, "div");
                contentBuilder.AddAttribute(11, "class", "gap-3");
                contentBuilder.AddAttribute(12, "style", CarouselSlideItem);
                foreach (var item in Items.Skip(slide * ItemsPerSlide).Take(ItemsPerSlide))
                {
                    contentBuilder.AddContent(13, ItemTemplate(item));
                }
                contentBuilder.CloseElement();
            }
            contentBuilder.CloseElement();

            if (ShowNavigation)
            {
                contentBuilder.OpenComponent<MudStack>(14);
                contentBuilder.AddComponentParameter(15, "Row", true);
                contentBuilder.AddComponentParameter(16, "Justify", (Justify?)Justify.Center);
                contentBuilder.AddComponentParameter(17, "ChildContent", (RenderFragment)BuildSlideIndicators);
                contentBuilder.CloseComponent();
            }
        }));
        builder.CloseComponent();
    }

    private void BuildHeader(RenderTreeBuilder builder)
    {
        if (!string.IsNullOrWhiteSpace(Title))
        {
            builder.OpenComponent<MudText>(0);
            builder.AddComponentParameter(1, "Typo", Typo.h2);
            builder.AddComponentParameter(2, "ChildContent", (RenderFragment)(textBuilder =>
                textBuilder.AddContent(3, Title.ToMarkupString())));
            builder.CloseComponent();
        }

        if (ShowNavigation)
        {
            builder.OpenComponent<MudSpacer>(4);
            builder.CloseComponent();

            builder.OpenComponent<MudStack>(5);
            builder.AddComponentParameter(6, "Row", true);
            builder.AddComponentParameter(7, "ChildContent", (RenderFragment)(buttonsBuilder =>
            {
                buttonsBuilder.OpenComponent<MudIconButton>(8);
                buttonsBuilder.AddComponentParameter(9, "Icon", PrevIcon);
                buttonsBuilder.AddComponentParameter(10, "OnClick", EventCallback.Factory.Create<MouseEventArgs>(this, OnPrev));
                buttonsBuilder.AddComponentParameter(11, "Disabled", !CanExecutePrev);
                buttonsBuilder.CloseComponent();

                buttonsBuilder.OpenComponent<MudIconButton>(12);
                buttonsBuilder.AddComponentParameter(13, "Icon", NextIcon);
                buttonsBuilder.AddComponentParameter(14, "OnClick", EventCallback.Factory.Create<MouseEventArgs>(this, OnNext));
                buttonsBuilder.AddComponentParameter(15, "Disabled", !CanExecuteNext);
                buttonsBuilder.CloseComponent();
            }));
            builder.CloseComponent();
        }
    }

    private void BuildSlideIndicators(RenderTreeBuilder builder)
    {
        for (var i = 0; i < SlideCount; i++)
        {
            // Copies the loop variable, which a C# for loop shares across iterations, so each
            // indicator's click handler navigates to its own slide and not to the final value of
            // i.
            var slideIndex = i;
            builder.OpenComponent<MudIconButton>(0);
            builder.AddComponentParameter(1, "Icon", slideIndex == Index ? ActiveSlideIcon : InactiveSlideIcon);
            builder.AddComponentParameter(2, "Size", Size.Small);
            builder.AddComponentParameter(3, "OnClick",
                EventCallback.Factory.Create<MouseEventArgs>(this, () => NavigateToIndex(slideIndex)));
            builder.CloseComponent();
        }
    }
}
