/*
 * Resolves the current address to a page component and decides what to show around it. A matched
 * route goes to AuthorizeRouteView, with MainLayout as the default layout. While authorization is
 * pending, a centered card with a spinner and localized waiting text is shown. An unauthorized
 * user gets RedirectToLoginStatusPage instead of the page. An unmatched address renders a fixed
 * message inside MainLayout under the page title Not found.
 */
using Pelmerel.Connect.Service.Components;
using Microsoft.AspNetCore.Components;
using Microsoft.AspNetCore.Components.Authorization;
using Microsoft.AspNetCore.Components.Rendering;
using Microsoft.AspNetCore.Components.Web;
using Microsoft.Extensions.Localization;
using MudBlazor;

namespace Pelmerel.Connect.Service;

public class Routes : ComponentBase
{
    #region Inject properties

    /// <summary>
    /// Used only for the waiting text; the not-found title and message are not localized.
    /// </summary>
    [Inject] private IStringLocalizer<Pelmerel.Connect.Service.Application.App> Localizer { get; init; } = null!;

    #endregion

    protected override void BuildRenderTree(RenderTreeBuilder builder)
    {
        builder.OpenComponent<Microsoft.AspNetCore.Components.Routing.Router>(0);
        // Routes are discovered from the page components in this assembly.
        builder.AddComponentParameter(1, "AppAssembly", typeof(Routes).Assembly);
        // Found is a template fragment: the router hands in the matched RouteData, and BuildFound
        // forwards it unchanged.
        builder.AddAttribute(2, "Found", new RenderFragment<Microsoft.AspNetCore.Components.RouteData>(routeData => foundBuilder => BuildFound(foundBuilder, routeData)));
        // The numbering skips past the literals used inside BuildFound, so sequence numbers stay
        // distinct across the whole tree built from this method.
        builder.AddAttribute(35, "NotFound", new RenderFragment(BuildNotFound));
        builder.CloseComponent();
    }

    private void BuildFound(RenderTreeBuilder builder, Microsoft.AspNetCore.Components.RouteData routeData)
    {
        // AuthorizeRouteView checks the page's authorization requirements against the cascading
        // authentication state before rendering the page.
        builder.OpenComponent<AuthorizeRouteView>(3);
        builder.AddComponentParameter(4, "RouteData", routeData);
        builder.AddComponentParameter(5, "DefaultLayout", typeof(MainLayout));
        builder.AddAttribute(6, "Authorizing", new RenderFragment(BuildAuthorizing));
        // The authentication state argument is ignored, so every unauthorized outcome redirects
        // the same way.
        builder.AddAttribute(33, "NotAuthorized", new RenderFragment<AuthenticationState>(_ => notAuthorizedBuilder =>
        {
            notAuthorizedBuilder.OpenComponent<RedirectToLoginStatusPage>(34);
            notAuthorizedBuilder.CloseComponent();
        }));
        builder.CloseComponent();
    }

    private void BuildAuthorizing(RenderTreeBuilder builder)
    {
        builder.OpenComponent<MudContainer>(7);
        builder.AddAttribute(8, "ChildContent", new RenderFragment(containerBuilder =>
        {
            containerBuilder.OpenComponent<MudGrid>(9);
            containerBuilder.AddComponentParameter(10, "Justify", Justify.Center);
            // The grid spans 90% of the viewport height and centers its single item, which keeps
            // the card in the middle of the window.
            containerBuilder.AddComponentParameter(11, "Style", "height: 90vh;");
            containerBuilder.AddComponentParameter(12, "Class", "align-center");
            containerBuilder.AddAttribute(13, "ChildContent", new RenderFragment(gridBuilder =>
            {
                gridBuilder.OpenComponent<MudItem>(14);
                gridBuilder.AddComponentParameter(15, "Style", "height: 100px;");
                gridBuilder.AddAttribute(16, "ChildContent", new RenderFragment(BuildPleaseWaitCard));
                gridBuilder.CloseComponent();
            }));
            containerBuilder.CloseComponent();
        }));
        builder.CloseComponent();
    }

    private void BuildPleaseWaitCard(RenderTreeBuilder builder)
    {
        builder.OpenComponent<MudCard>(17);
        builder.AddAttribute(18, "ChildContent", new RenderFragment(cardBuilder =>
        {
            cardBuilder.OpenComponent<MudCardHeader>(19);
            cardBuilder.AddAttribute(20, "ChildContent", new RenderFragment(headerBuilder =>
            {
                headerBuilder.OpenComponent<MudStack>(21);
                headerBuilder.AddComponentParameter(22, "Row", true);
                headerBuilder.AddComponentParameter(23, "Spacing", 8);
                headerBuilder.AddComponentParameter(24, "Class", "align-center");
                headerBuilder.AddAttribute(25, "ChildContent", new RenderFragment(stackBuilder =>
                {
                    stackBuilder.OpenComponent<MudProgressCircular>(26);
                    stackBuilder.AddComponentParameter(27, "Indeterminate", true);
                    stackBuilder.AddComponentParameter(28, "Color", Color.Primary);
                    stackBuilder.CloseComponent();

                    stackBuilder.OpenComponent<MudText>(30);
                    stackBuilder.AddAttribute(31, "ChildContent", new RenderFragment(textBuilder =>
                    {
                        // The text comes from the Text.PleaseWait resource for the current
                        // culture.
                        textBuilder.AddContent(32, Localizer["Text.PleaseWait"].Value);
                    }));
                    stackBuilder.CloseComponent();
                }));
                headerBuilder.CloseComponent();
            }));
            cardBuilder.CloseComponent();
        }));
        builder.CloseComponent();
    }

    private void BuildNotFound(RenderTreeBuilder builder)
    {
        builder.OpenComponent<PageTitle>(36);
        builder.AddAttribute(37, "ChildContent", new RenderFragment(titleBuilder => titleBuilder.AddContent(38, "Not found")));
        builder.CloseComponent();

        // LayoutView applies MainLayout explicitly because no route matched, so
        // AuthorizeRouteView's default layout does not apply here.
        builder.OpenComponent<LayoutView>(40);
        builder.AddComponentParameter(41, "Layout", typeof(MainLayout));
        // AddMarkupContent inserts the string as raw HTML, not as escaped text.
        builder.AddAttribute(42, "ChildContent", new RenderFragment(layoutBuilder => layoutBuilder.AddMarkupContent(43, "<p role=\"alert\">Sorry, there's nothing at this address.</p>")));
        builder.CloseComponent();
    }
}
