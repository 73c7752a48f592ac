/*
 * Serves /toolbox inside the toolbox layout and chooses its content by sign-in state:
 * AuthorizeView renders ToolboxContentPage for an authenticated user and ToolboxUnauthorizedPage
 * otherwise. Each branch sits in its own ErrorBoundary, and both share one error view whose button
 * reloads the whole page. The localizer and navigation manager arrive through the constructor and
 * are only read afterwards.
 */
using Pelmerel.Connect.Service.Application;
using Pelmerel.Connect.Service.Application.ViewModels.ToolboxPage;
using Microsoft.AspNetCore.Components;
using Microsoft.AspNetCore.Components.Authorization;
using Microsoft.AspNetCore.Components.Rendering;
using Microsoft.AspNetCore.Components.Web;
using Microsoft.Extensions.Localization;
using MudBlazor;

namespace Pelmerel.Connect.Service.Pages.Toolbox;

[Route( "/toolbox" )]
[Layout( typeof(ToolboxLayout) )]
public sealed class ToolboxPage : ComponentBase
{
    public ToolboxPage( IStringLocalizer<App> localizer, NavigationManager navigationManager )
    {
        Localizer = localizer;
        NavigationManager = navigationManager;
    }

    private IStringLocalizer<App> Localizer { get; }

    private NavigationManager NavigationManager { get; }

    /// <summary>
    /// The exception passed in is ignored; the view shows a localized title and a reload button.
    /// Because a new fragment is built on each access, both boundaries get the same view.
    /// </summary>
    private RenderFragment<Exception> ErrorContent => _ => builder =>
    {
        builder.OpenElement( 0, "div" );
        builder.AddAttribute( 1, "class", "error-container d-flex justify-center align-center flex-column gap-4" );
        builder.AddAttribute( 2, "style", "height: 100%" );

        builder.OpenComponent<MudText>( 3 );
        builder.AddComponentParameter( 4, "Typo", Typo.h4 );
        builder.AddAttribute( 5, "ChildContent", (RenderFragment)( text => text.AddContent( 6, Localizer["Dialog.Error.Title"].Value ) ) );
        builder.CloseComponent();

        builder.OpenComponent<MudButton>( 7 );
        builder.AddComponentParameter( 8, "Variant", Variant.Filled );
        builder.AddComponentParameter( 9, "Color", Color.Dark );
        builder.AddComponentParameter( 10, "OnClick", EventCallback.Factory.Create<MouseEventArgs>( this, Reload ) );
        builder.AddAttribute( 11, "ChildContent", (RenderFragment)( text => text.AddContent( 12, Localizer["Button.Reload"].Value ) ) );
        builder.CloseComponent();

        builder.CloseElement();
    };

    /// <summary>
    /// Passing true forces a full browser reload rather than in-app navigation, so the failed
    /// components are created again from scratch and both boundaries start out clear.
    /// </summary>
    private void Reload()
    {
        NavigationManager.Refresh( true );
    }

    /// <summary>
    /// The AuthenticationState passed to each branch is discarded, because only the choice of
    /// branch matters. The two branches use separate sequence ranges, 2 to 5 and 21 to 24.
    /// </summary>
    protected override void BuildRenderTree( RenderTreeBuilder builder )
    {
        builder.OpenComponent<AuthorizeView>( 0 );
        builder.AddAttribute( 1, "Authorized", (RenderFragment<AuthenticationState>)( _ => authorized =>
        {
            authorized.OpenComponent<ErrorBoundary>( 2 );
            authorized.AddAttribute( 3, "ChildContent", (RenderFragment)( content =>
            {
                content.OpenComponent<ToolboxContentPage>( 4 );
                content.CloseComponent();
            } ) );
            authorized.AddAttribute( 5, "ErrorContent", ErrorContent );
            authorized.CloseComponent();
        } ) );
        builder.AddAttribute( 20, "NotAuthorized", (RenderFragment<AuthenticationState>)( _ => notAuthorized =>
        {
            notAuthorized.OpenComponent<ErrorBoundary>( 21 );
            notAuthorized.AddAttribute( 22, "ChildContent", (RenderFragment)( content =>
            {
                content.OpenComponent<ToolboxUnauthorizedPage>( 23 );
                content.CloseComponent();
            } ) );
            notAuthorized.AddAttribute( 24, "ErrorContent", ErrorContent );
            notAuthorized.CloseComponent();
        } ) );
        builder.CloseComponent();
    }
}
