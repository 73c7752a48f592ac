/*
 * Renders a product's star rating as a menu that opens on mouse hover. The activator row draws one
 * star icon per entry in Ratings.Grouped, picked by GetStarIcon from the average, followed by a
 * localized total line. The popover holds either a per-group breakdown with bars and percentages
 * from GetPercent, or a notice about how ratings are collected. The only mutable state is
 * _showCollectionNotice, flipped by clickable texts in each view. Each click re-renders this
 * component so the popover swaps views while it stays open.
 */
using Pelmerel.Connect.Service.Application;
using Pelmerel.Connect.Service.Application.Features.Localization;
using Pelmerel.Connect.Service.Application.Pages.Shop.Item;
using Pelmerel.Connect.Service.Components;
using Microsoft.AspNetCore.Components;
using Microsoft.AspNetCore.Components.Rendering;
using Microsoft.AspNetCore.Components.Web;
using Microsoft.Extensions.Localization;
using MudBlazor;

namespace Pelmerel.Connect.Service.Pages.Authorized.Shop.Item.Components;

[Layout(typeof(AuthorizedLayout))]
public class RatingsItem : ComponentBase
{
    /// <summary>
    /// The ratings for this product
    /// </summary>
    [Parameter, EditorRequired]
    public required Rating Ratings { get; set; }

    /// <summary>
    /// The name of the product
    /// </summary>
    [Parameter, EditorRequired]
    public string ProductName { get; set; } = string.Empty;

    /// <summary>
    /// Css
    /// </summary>
    [Parameter]
    public string Class { get; set; } = string.Empty;

    /// <summary>
    /// Css
    /// </summary>
    [Parameter]
    public string Style { get; set; } = string.Empty;

    /// <summary>
    /// The localizer.
    /// </summary>
    [Inject]
    IStringLocalizer<App> Localizer { get; init; }

    /// <summary>
    /// Picks full, half or empty for the star at a zero-based index, where index+1 is the star's
    /// position. The whole part of the average fills every star up to it. The next star is full
    /// when the rounded fraction is at least 0.8, half when it is above 0.2, and empty otherwise.
    /// Example: an average of 3.6 gives wholeStars 3 and fraction 0.6, so stars 1 to 3 are full,
    /// star 4 is half and star 5 is empty. An average of 4.9 makes star 5 full, and 2.1 leaves star
    /// 3 empty.
    /// </summary>
    private string GetStarIcon(int index)
    {
        var value = index + 1;
        // Rounding toward zero truncates, so 3.9 becomes 3 and the fraction is handled separately.
        var wholeStars = Math.Round(Ratings.Average, MidpointRounding.ToZero);
        // The fraction is rounded to one decimal so that floating-point noise from the remainder
        // does not shift the 0.2 and 0.8 thresholds.
        var fraction = Math.Round(Ratings.Average % 1, 1);

        var fullStar = @"<path d=""M12,17.27L18.18,21L16.54,13.97L22,9.24L14.81,8.62L12,2L9.19,8.62L2,9.24L7.45,13.97L5.82,21L12,17.27Z"" />";
        var halfStar = @"<path d=""M12,15.4V6.1L13.71,10.13L18.09,10.5L14.77,13.39L15.76,17.67M22,9.24L14.81,8.63L12,2L9.19,8.63L2,9.24L7.45,13.97L5.82,21L12,17.27L18.18,21L16.54,13.97L22,9.24Z"" />";
        var emptyStar = @"<path d=""M12,15.39L8.24,17.66L9.23,13.38L5.91,10.5L10.29,10.13L12,6.09L13.71,10.13L18.09,10.5L14.77,13.38L15.76,17.66M22,9.24L14.81,8.63L12,2L9.19,8.63L2,9.24L7.45,13.97L5.82,21L12,17.27L18.18,21L16.54,13.97L22,9.24Z"" />";

        if (value <= wholeStars || (value == wholeStars + 1 && fraction + 0.2 >= 1))
        {
            return fullStar;
        }
        else if (value == wholeStars + 1 && fraction - 0.2 > 0)
        {
            return halfStar;
        }
        else
        {
            return emptyStar;
        }
    }

    /// <summary>
    /// Returns the share of all ratings as a fraction from 0 to 1, not a percentage. The progress
    /// bar scales it by 100, and the text formats it with P1. Example: 3 of 12 ratings gives 0.25,
    /// a bar value of 25 and text of 25.0 percent in the current culture's format. If Total is
    /// zero, the share is 0.
    /// </summary>
    private double GetPercent(int amount)
    {
        if (Ratings.Total == 0)
        {
            return 0;
        }
        return amount / (double)Ratings.Total;
    }

    /// <summary>
    /// When false, the popover shows the rating breakdown; when true, it shows the collection
    /// notice. It starts false, so every new instance opens on the breakdown.
    /// </summary>
    bool _showCollectionNotice;

    private void ToggleCollectionNotice()
    {
        _showCollectionNotice = !_showCollectionNotice;
    }

    /// <summary>
    /// The menu's activator and its popover body are passed as render fragments, so they are
    /// rebuilt on each render from the current Ratings and toggle state.
    /// </summary>
    protected override void BuildRenderTree(RenderTreeBuilder builder)
    {
        builder.OpenComponent<MudMenu>(0);
        // Opening on mouse-over instead of click makes the breakdown appear on hover.
        builder.AddComponentParameter(1, "ActivationEvent", MouseEvent.MouseOver);
        builder.AddComponentParameter(2, "PopoverClass", "rating-popover rounded-lg");
        builder.AddComponentParameter(3, "Class", Class);
        builder.AddComponentParameter(4, "Style", Style);
        builder.AddComponentParameter(5, "ListClass", "overflow-hidden overflow-y-hidden-important");
        builder.AddComponentParameter(6, "AnchorOrigin", (Origin?)Origin.BottomCenter);
        builder.AddComponentParameter(7, "TransformOrigin", Origin.TopCenter);
        builder.AddComponentParameter(8, "ActivatorContent", (RenderFragment)RenderActivator);
        builder.AddComponentParameter(9, "ChildContent", (RenderFragment)RenderPopover);
        builder.CloseComponent();

        // The style block is emitted after the menu in this component's own markup. It caps the
        // popover width to the viewport minus a margin and forces the list to hide vertical
        // overflow, even over other styles.
        builder.AddMarkupContent(10,
            "<style>\r\n" +
            "    .rating-popover {\r\n" +
            "        max-width: min(22rem, calc(100vw - 32px));\r\n" +
            "    }\r\n\r\n" +
            "    .overflow-y-hidden-important {\r\n" +
            "        overflow-y: hidden !important;\r\n" +
            "    }\r\n" +
            "</style>");
    }

    private void RenderActivator(RenderTreeBuilder builder)
    {
        builder.OpenComponent<MudStack>(0);
        builder.AddComponentParameter(1, "Row", true);
        builder.AddComponentParameter(2, "Spacing", 2);
        builder.AddComponentParameter(3, "ChildContent", (RenderFragment)(stack =>
        {
            stack.OpenElement(0, "div");
            // The number of stars drawn equals the number of rating groups, and the same index
            // feeds GetStarIcon.
            for (var index = 0; index < Ratings.Grouped.Count; index++)
            {
                stack.OpenComponent<MudIcon>(1);
                stack.AddComponentParameter(2, "Icon", GetStarIcon(index));
                stack.AddComponentParameter(3, "Style", "color: gold;");
                stack.CloseComponent();
            }
            stack.CloseElement();

            stack.OpenComponent<TextWithPlaceholder>(4);
            stack.AddComponentParameter(5, "Text", Localizer["ProductPage.TotalRating"].Value);
            stack.AddComponentParameter(6, "Style", "color: white;");
            // The template receives each placeholder name from the localized text.
            // "AverageRating", matched case-insensitively, gets the average to one decimal. Every
            // other name gets the total count.
            stack.AddComponentParameter(7, "PlaceholderTemplate", (RenderFragment<string>)(placeholder => content =>
            {
                if (placeholder.Equals("AverageRating", StringComparison.InvariantCultureIgnoreCase))
                {
                    content.AddContent(0, Ratings.Average.ToString("N1"));
                }
                else
                {
                    content.AddContent(1, Ratings.Total);
                }
            }));
            stack.CloseComponent();
        }));
        builder.CloseComponent();
    }

    private void RenderPopover(RenderTreeBuilder builder)
    {
        builder.OpenComponent<MudPaper>(0);
        builder.AddComponentParameter(1, "Outlined", true);
        builder.AddComponentParameter(2, "Class", "pa-4 px-5 rounded-lg");
        builder.AddComponentParameter(3, "ChildContent", (RenderFragment)(paper =>
        {
            // The branch is re-evaluated whenever this component re-renders, which each toggle
            // click triggers.
            if (!_showCollectionNotice)
            {
                RenderRatingInformation(paper);
            }
            else
            {
                RenderCollectionNotice(paper);
            }
        }));
        builder.CloseComponent();
    }

    private void RenderRatingInformation(RenderTreeBuilder builder)
    {
        builder.OpenElement(0, "div");
        builder.AddAttribute(1, "class", "rating-information");
        builder.OpenComponent<MudStack>(2);
        builder.AddComponentParameter(3, "Justify", (Justify?)Justify.Center);
        builder.AddComponentParameter(4, "ChildContent", (RenderFragment)(stack =>
        {
            stack.OpenComponent<MudText>(0);
            stack.AddComponentParameter(1, "Align", Align.Center);
            stack.AddComponentParameter(2, "GutterBottom", true);
            stack.AddComponentParameter(3, "ChildContent", (RenderFragment)(title =>
            {
                title.AddContent(0, Localizer["Rating.Info.Title"].Value);
                title.AddMarkupContent(1, "<br>");
                title.OpenElement(2, "b");
                title.AddContent(3, ProductName);
                title.CloseElement();
            }));
            stack.CloseComponent();

            stack.OpenElement(4, "div");
            stack.AddAttribute(5, "class", "container");
            // Each group produces three cells in a row: a label with the star value, a progress
            // bar, and the count with its percentage. The container class presumably lays these
            // out in columns.
            foreach (var group in Ratings.Grouped)
            {
                stack.OpenComponent<MudText>(6);
                stack.AddComponentParameter(7, "Style", "text-wrap: nowrap");
                stack.AddComponentParameter(8, "Align", Align.Left);
                stack.AddComponentParameter(9, "ChildContent", (RenderFragment)(label =>
                {
                    label.OpenElement(0, "b");
                    label.AddContent(1, group.Value);
                    label.CloseElement();
                    label.AddContent(2, " ");
                    // The singular resource is used only when the group's value is exactly 1.
                    label.AddContent(3, group.Value == 1
                        ? Localizer["Rating.Info.Star"].Value
                        : Localizer["Rating.Info.Stars"].Value);
                }));
                stack.CloseComponent();

                stack.OpenComponent<MudProgressLinear>(10);
                stack.AddComponentParameter(11, "Class", "align-self-center");
                stack.AddComponentParameter(12, "Size", Size.Medium);
                stack.AddComponentParameter(13, "Rounded", true);
                stack.AddComponentParameter(14, "Value", GetPercent(group.Amount) * 100);
                stack.CloseComponent();

                stack.OpenComponent<MudText>(15);
                stack.AddComponentParameter(16, "Style", "text-wrap: nowrap;");
                stack.AddComponentParameter(17, "Align", Align.Right);
                stack.AddComponentParameter(18, "ChildContent", (RenderFragment)(amount =>
                {
                    amount.OpenElement(0, "b");
                    amount.AddContent(1, group.Amount);
                    amount.CloseElement();
                    amount.AddContent(2, " (");
                    amount.AddContent(3, GetPercent(group.Amount).ToString("P1"));
                    amount.AddContent(4, ")");
                }));
                stack.CloseComponent();
            }
            stack.CloseElement();

            stack.OpenComponent<MudDivider>(19);
            stack.AddComponentParameter(20, "FlexItem", true);
            stack.CloseComponent();

            stack.OpenComponent<MudText>(21);
            stack.AddComponentParameter(22, "Class", "d-flex align-center gap-1");
            stack.AddComponentParameter(23, "Typo", Typo.body2);
            stack.AddComponentParameter(24, "ChildContent", (RenderFragment)(verify =>
            {
                verify.OpenComponent<MudIcon>(0);
                verify.AddComponentParameter(1, "Size", Size.Small);
                verify.AddComponentParameter(2, "Icon", "<path d=\"M11,9H13V7H11M12,20C7.59,20 4,16.41 4,12C4,7.59 7.59,4 12,4C16.41,4 20,7.59 20,12C20,16.41 16.41,20 12,20M12,2A10,10 0 0,0 2,12A10,10 0 0,0 12,22A10,10 0 0,0 22,12A10,10 0 0,0 12,2M11,17H13V11H11V17Z\" />");
                verify.CloseComponent();

                // Every placeholder in the verify text is filled with the date of the first
                // rating. When FirstRating is null, the null-conditional yields null and nothing
                // is rendered for it.
                verify.OpenComponent<TextWithPlaceholder>(3);
                verify.AddComponentParameter(4, "Text", Localizer["Rating.Info.Verify"].Value);
                verify.AddComponentParameter(5, "Typo", Typo.inherit);
                verify.AddComponentParameter(6, "PlaceholderTemplate", (RenderFragment<string>)(_ => content =>
                {
                    content.AddContent(0, Ratings.FirstRating?.Date.ToShortDateString());
                }));
                verify.CloseComponent();
            }));
            stack.CloseComponent();

            stack.OpenComponent<MudText>(25);
            stack.AddComponentParameter(26, "Align", Align.Right);
            stack.AddComponentParameter(27, "Class", "d-flex justify-end align-center gap-1");
            stack.AddComponentParameter(28, "Style", "cursor: pointer;");
            // The click handler is added as an attribute rather than a parameter, so it reaches
            // the rendered element through MudText's captured unmatched attributes. Creating the
            // callback with this as receiver re-renders this component after
            // ToggleCollectionNotice runs.
            stack.AddAttribute(29, "onclick", EventCallback.Factory.Create<MouseEventArgs>(this, ToggleCollectionNotice));
            stack.AddComponentParameter(30, "ChildContent", (RenderFragment)(link =>
            {
                link.OpenComponent<MudIcon>(0);
                link.AddComponentParameter(1, "Icon", "<path d=\"M4,11V13H16L10.5,18.5L11.92,19.92L19.84,12L11.92,4.08L10.5,5.5L16,11H4Z\" />");
                link.AddComponentParameter(2, "Color", Color.Primary);
                link.AddComponentParameter(3, "Size", Size.Small);
                link.CloseComponent();

                link.OpenElement(4, "b");
                link.AddAttribute(5, "style", "text-decoration: underline; text-decoration-color: var(--mud-palette-primary)");
                link.AddContent(6, Localizer["Rating.Info.CollectionInformationButton"].Value);
                link.CloseElement();
            }));
            stack.CloseComponent();
        }));
        builder.CloseComponent();
        builder.CloseElement();
    }

    /// <summary>
    /// Sequence numbers start at 10 so they differ from those of RenderRatingInformation, which
    /// writes into the same paper builder. Because of this, switching views replaces the content
    /// instead of patching frames that merely share positions.
    /// </summary>
    private void RenderCollectionNotice(RenderTreeBuilder builder)
    {
        builder.OpenElement(10, "div");
        builder.AddAttribute(11, "class", "rating-information");
        builder.OpenComponent<MudStack>(12);
        builder.AddComponentParameter(13, "Style", "overflow: hidden;");
        builder.AddComponentParameter(14, "Justify", (Justify?)Justify.Center);
        builder.AddComponentParameter(15, "ChildContent", (RenderFragment)(stack =>
        {
            stack.OpenComponent<MudIcon>(0);
            stack.AddComponentParameter(1, "Icon", "<path d=\"M12,17.27L18.18,21L16.54,13.97L22,9.24L14.81,8.62L12,2L9.19,8.62L2,9.24L7.45,13.97L5.82,21L12,17.27Z\" />");
            stack.AddComponentParameter(2, "Class", "collection-notice");
            stack.CloseComponent();

            // The text container gets z-index 2 so it is drawn in front of the collection-notice
            // icon wherever the two overlap.
            stack.OpenElement(3, "div");
            stack.AddAttribute(4, "style", "z-index: 2");

            stack.OpenComponent<MudText>(5);
            stack.AddComponentParameter(6, "GutterBottom", true);
            stack.AddComponentParameter(7, "ChildContent", (RenderFragment)(title =>
            {
                title.OpenElement(0, "b");
                title.AddContent(1, Localizer["Rating.CollectionInfo.Title"].Value);
                title.CloseElement();
            }));
            stack.CloseComponent();

            stack.OpenComponent<MudText>(8);
            stack.AddComponentParameter(9, "ChildContent", (RenderFragment)(description =>
            {
                description.AddContent(0, Localizer["Rating.CollectionInfo.Description"].ToMarkupString());
            }));
            stack.CloseComponent();

            stack.OpenComponent<MudText>(10);
            stack.AddComponentParameter(11, "Class", "d-flex align-center gap-1 mt-5");
            stack.AddComponentParameter(12, "Style", "cursor: pointer;");
            // This uses the same toggle as the breakdown's link, so this click returns to the
            // rating breakdown.
            stack.AddAttribute(13, "onclick", EventCallback.Factory.Create<MouseEventArgs>(this, ToggleCollectionNotice));
            stack.AddComponentParameter(14, "ChildContent", (RenderFragment)(back =>
            {
                back.OpenComponent<MudIcon>(0);
                back.AddComponentParameter(1, "Icon", "<path d=\"M20,11V13H8L13.5,18.5L12.08,19.92L4.16,12L12.08,4.08L13.5,5.5L8,11H20Z\" />");
                back.AddComponentParameter(2, "Color", Color.Primary);
                back.AddComponentParameter(3, "Size", Size.Small);
                back.CloseComponent();

                back.OpenElement(4, "b");
                back.AddAttribute(5, "style", "text-decoration: underline; text-decoration-color: var(--mud-palette-primary)");
                back.AddContent(6, Localizer["Button.Navigation.Back"].Value);
                back.CloseElement();
            }));
            stack.CloseComponent();

            stack.CloseElement();
        }));
        builder.CloseComponent();
        builder.CloseElement();
    }
}
