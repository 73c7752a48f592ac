/*
 * Lays out its child content as a CSS grid in a div, building the inline style from the column
 * count and width parameters. The caller's Class goes on the same div.
 */
using MudBlazor;
using MudBlazor.Utilities;
using Microsoft.AspNetCore.Components;
using Microsoft.AspNetCore.Components.Rendering;

namespace Pelmerel.Connect.Shared.UI.Components;

public sealed class Grid : ComponentBase
{
    [Parameter] public string Class { get; set; } = string.Empty;

    [Parameter] public string GridTemplateColumnsCount { get; set; } = "auto-fill";

    [Parameter] public string GridTemplateColumnsWidth { get; set; } = "minmax(180px, 1fr)";

    [Parameter] public RenderFragment? ChildContent { get; set; }

    private string GridStyle
    {
        get
        {
            StyleBuilder styleBuilder = StyleBuilder.Default("display", "grid");
            styleBuilder = styleBuilder.AddStyle("list-style", "none");
            styleBuilder = styleBuilder.AddStyle("row-gap", "3.5em");
            styleBuilder = styleBuilder.AddStyle("column-gap", "2.5em");
            // Both parameters are inserted as they are. The defaults give repeat(auto-fill,
            // minmax(180px, 1fr)), which fits as many columns of at least 180px as the width
            // allows. Passing "3" and "1fr" would give three equal columns.
            styleBuilder = styleBuilder.AddStyle("grid-template-columns", $"repeat({GridTemplateColumnsCount}, {GridTemplateColumnsWidth})");
            return styleBuilder.Build();
        }
    }

    protected override void BuildRenderTree(RenderTreeBuilder builder)
    {
        builder.OpenElement(0, "div");
        builder.AddAttribute(1, "class", Class);
        builder.AddAttribute(2, "style", GridStyle);
        builder.AddContent(3, ChildContent);
        builder.CloseElement();
    }
}
