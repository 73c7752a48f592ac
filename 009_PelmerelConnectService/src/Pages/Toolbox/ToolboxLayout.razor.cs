/*
 * Lays out the toolbox window around whatever page it hosts. On every render the view model's
 * IsDarkTheme flag drives MudBlazor's theme provider, an extra dark CSS class on the outer
 * container, and which logo variant is shown. Above the page body, a header row holds the logo and
 * an icon button whose click asks the operating system shell to open the launcher. The hosted
 * page's Body goes inside MudMainContent, and a scoped style block at the end stretches html and
 * body to full height.
 */
using System.Diagnostics;
using Pelmerel.Connect.Service.Application.ViewModels.ToolboxPage;
using Pelmerel.Connect.Service.Components;
using Pelmerel.Connect.Service.Features.Theme;
using Pelmerel.Connect.Shared.UI.ViewModels;
using Microsoft.AspNetCore.Components;
using Microsoft.AspNetCore.Components.Rendering;
using Microsoft.AspNetCore.Components.Web;
using MudBlazor;
using MudBlazor.Utilities;

namespace Pelmerel.Connect.Service.Pages.Toolbox;

public sealed class ToolboxLayout : ViewModelLayoutComponent<ToolboxLayoutViewModel>
{
    /// <summary>
    /// This attribute goes on every element this layout renders and on the closing style block, so
    /// styles written for this scope match only this layout's markup.
    /// </summary>
    private const string ScopeAttribute = "b-ss03i84it2";

    private const string OpenLauncherIcon =
        "<path d=\"M12,10L8,14H11V20H13V14H16M19,4H5C3.89,4 3,4.9 3,6V18A2,2 0 0,0 5,20H9V18H5V8H19V18H15V20H19A2,2 0 0,0 21,18V6A2,2 0 0,0 19,4Z\" />";

    public ToolboxLayout( ToolboxLayoutViewModel viewModel ) : base( viewModel )
    {
    }

    /// <summary>
    /// The result always starts with toolbox-content and adds toolbox-content-dark only in dark
    /// theme. For example, when IsDarkTheme is true it yields "toolbox-content
    /// toolbox-content-dark".
    /// </summary>
    private string ToolboxClass
    {
        get
        {
            var result = new CssBuilder( "toolbox-content" );
            result = result.AddClass( "toolbox-content-dark", ViewModel.IsDarkTheme );
            return result.Build();
        }
    }

    /// <summary>
    /// The file name is a URI, so UseShellExecute hands it to whatever program the shell has
    /// registered for that scheme. Any exception from Start comes out of the click handler.
    /// </summary>
    private void OpenLauncher()
    {
        using var process = new Process
        {
            StartInfo = new ProcessStartInfo { FileName = "com.pelmerel://show/", UseShellExecute = true }
        };
        process.Start();
    }

    /// <summary>
    /// Sequence numbers are fixed literals so that Blazor's diff can match frames from one render
    /// to the next. Gaps between the numbers do no harm.
    /// </summary>
    protected override void BuildRenderTree( RenderTreeBuilder builder )
    {
        builder.OpenComponent<MudThemeProvider>( 0 );
        builder.AddComponentParameter( 1, "IsDarkMode", ViewModel.IsDarkTheme );
        builder.AddComponentParameter( 2, "Theme", ThemeProvider.Theme );
        builder.CloseComponent();

        builder.OpenComponent<MudPopoverProvider>( 4 );
        builder.CloseComponent();

        builder.OpenElement( 6, "div" );
        builder.AddAttribute( 7, "class", ToolboxClass );
        builder.AddAttribute( 8, ScopeAttribute );
        builder.OpenComponent<MudLayout>( 9 );
        builder.AddComponentParameter( 10, "Style", "overflow: hidden;" );
        builder.AddComponentParameter( 11, "Class", "d-flex flex-column" );
        builder.AddAttribute( 12, "ChildContent", (RenderFragment)( layout =>
        {
            layout.OpenElement( 13, "div" );
            layout.AddAttribute( 14, "class", "d-flex justify-space-between mb-5" );
            layout.AddAttribute( 15, ScopeAttribute );

            layout.OpenComponent<ThemedSvg>( 16 );
            layout.AddComponentParameter( 17, "Dark", ViewModel.IsDarkTheme );
            layout.AddComponentParameter( 18, "Class", "pt-1" );
            layout.AddComponentParameter( 19, "Width", "128px" );
            layout.AddComponentParameter( 20, "Src", "images/pelmerel-connect-logo.svg" );
            layout.CloseComponent();

            layout.OpenElement( 22, "div" );
            layout.AddAttribute( 23, "class", "open-launcher" );
            layout.AddAttribute( 24, ScopeAttribute );
            layout.OpenComponent<MudIconButton>( 25 );
            layout.AddComponentParameter( 26, "Icon", OpenLauncherIcon );
            layout.AddComponentParameter( 27, "OnClick", EventCallback.Factory.Create<MouseEventArgs>( this, OpenLauncher ) );
            layout.CloseComponent();
            layout.CloseElement();

            layout.CloseElement();

            layout.OpenComponent<MudMainContent>( 29 );
            layout.AddComponentParameter( 30, "Style", "height: 100%; overflow: hidden; padding: unset" );
            layout.AddAttribute( 31, "ChildContent", (RenderFragment)( main => main.AddContent( 32, Body ) ) );
            layout.CloseComponent();
        } ) );
        builder.CloseComponent();
        builder.CloseElement();

        // Giving html and body full height lets the height: 100% on the main content resolve
        // against the window instead of collapsing.
        builder.AddMarkupContent( 34, "<style b-ss03i84it2>\r\n    html, body{\r\n        height: 100%;\r\n    }\r\n</style>" );
    }
}
