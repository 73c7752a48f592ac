/*
 * Draws a rounded paper panel with the given image as a centered cover background and optional
 * child content. It gets a pointer cursor only when a click handler is bound.
 */
using MudBlazor.Utilities;

using Microsoft.AspNetCore.Components;
using Microsoft.AspNetCore.Components.Web;

namespace Pelmerel.Connect.Service.Pages.Authorized.Home.Components;

public sealed partial class Hero
{
    [Parameter]
    public string Class { get; set; } = string.Empty;

    [Parameter]
    public string Style { get; set; } = string.Empty;

    [Parameter]
    public required string Src { get; set; }

    [Parameter]
    public RenderFragment ChildContent { get; set; }

    [Parameter]
    public EventCallback<MouseEventArgs> OnClick { get; set; }

    /// <summary>
    /// The caller's Class comes after the defaults, and blank or whitespace-only values are
    /// skipped.
    /// </summary>
    private string Classnames => new CssBuilder("rounded")
        .AddClass("cursor-pointer", OnClick.HasDelegate)
        .AddClass(Class, !string.IsNullOrWhiteSpace(Class))
        .Build();

    /// <summary>
    /// The caller's Style is added last, so in CSS it overrides a default property of the same
    /// name, such as the 300px height cap.
    /// </summary>
    private string BackgroundStyle => new StyleBuilder()
        .AddStyle("width", "100%")
        .AddStyle("height", "100%")
        .AddStyle("max-height", "300px")
        .AddStyle("background-image", $"url({Src})")
        .AddStyle("background-size", "cover")
        .AddStyle("background-position", "center")
        .AddStyle("background-repeat", "no-repeat")
        .AddStyle(Style)
        .Build();
}
