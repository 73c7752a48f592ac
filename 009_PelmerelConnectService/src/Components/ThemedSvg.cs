/*
 * Reads an SVG file from the web root once, during initialization, and places its markup inside a
 * div. The div's class marks the dark theme, and its style carries an optional brand colour custom
 * property and a width. When Src is set, Dark is taken from the configured Theme setting, so CSS
 * inside the SVG can react to the themed-svg-dark class.
 */
using MudBlazor.Utilities;

using Microsoft.AspNetCore.Components;
using Microsoft.AspNetCore.Components.Rendering;
using System;
using CommunityToolkit.Diagnostics;

using Pelmerel.Connect.Service.Application.Features.Service;
using Pelmerel.Connect.Service.Application.Types;

using Microsoft.AspNetCore.Hosting;
using Microsoft.Extensions.FileProviders;
using Microsoft.Extensions.Options;

namespace Pelmerel.Connect.Service.Components;

/// <summary>
/// Renders <c>SVG</c> content that follows the active theme. 
/// </summary>
/// <remarks>A primary use-case is adapting sibling css classes or css custom properties that
/// reside within the SVGs themselves.
/// For example, a certain element might require a border in light mode but not in dark mode.</remarks>
public sealed class ThemedSvg : ComponentBase
{
    #region Properties
    /// <summary>
    /// Always includes themed-svg, adds themed-svg-dark only when Dark is true, and then appends
    /// Class. For example, Dark with Class "logo" gives "themed-svg themed-svg-dark logo".
    /// </summary>
    private string Classnames => new CssBuilder("themed-svg")
        .AddClass("themed-svg-dark", Dark)
        .AddClass(Class)
        .Build();

    /// <summary>
    /// Each declaration is emitted only when its value is not blank, so with BrandBlue set and
    /// Width empty only the custom property appears.
    /// </summary>
    private string SvgStyle => StyleBuilder.Empty()
        .AddStyle("--svg-brand-blue", BrandBlue, !string.IsNullOrWhiteSpace(BrandBlue))
        .AddStyle("width", Width, !string.IsNullOrWhiteSpace(Width))
        .Build();

    [Parameter]
    public string Class { get; set; } = string.Empty;

    [Parameter]
    public bool Dark { get; set; }

    [Parameter]
    public string Width { get; set; } = string.Empty;

    /// <summary>
    /// Specifying the value here allows it to be adjusted in real time via a css custom property.
    /// </summary>
    [Parameter]
    public string BrandBlue { get; set; } = string.Empty;

    [Parameter]
    public string Src { get; set; } = string.Empty;

    [Inject]
    private IWebHostEnvironment WebHostEnvironment { get; init; } = null!;

    [Inject]
    private IOptions<Settings> Settings { get; init; } = null!;

    private MarkupString SvgContent { get; set; }
    #endregion

    #region Methods

    protected override async Task OnInitializedAsync()
    {
        await base.OnInitializedAsync();

        // With no Src, the div renders empty and Dark keeps whatever value the parameter gave it.
        if (string.IsNullOrWhiteSpace(Src))
            return;

        Dark = Settings.Value.Theme == ThemeType.Dark;

        // A file that does not exist gives a file info with a null physical path, so the second
        // guard throws during initialization.
        var fileInfo = WebHostEnvironment.WebRootFileProvider.GetFileInfo(Src);

        Guard.IsNotNull(fileInfo);
        Guard.IsNotNull(fileInfo.PhysicalPath);

        // The file is loaded only here, so changing Src after initialization does not reload the
        // content.
        var content = await File.ReadAllTextAsync(fileInfo.PhysicalPath);
        // MarkupString inserts the file unescaped, so the classes and custom properties inside it
        // take part in the page's CSS.
        SvgContent = new MarkupString(content);
    }

    protected override void BuildRenderTree(RenderTreeBuilder builder)
    {
        builder.OpenElement(0, "div");
        builder.AddAttribute(1, "class", Classnames);
        builder.AddAttribute(2, "style", SvgStyle);
        builder.AddContent(3, SvgContent);
        builder.CloseElement();
    }
    #endregion
}
