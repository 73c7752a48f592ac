/*
 * Shows a card telling the user nothing is downloading, with a localized sentence whose
 * placeholders become links to the shop and library pages. The sentence text comes from the
 * localizer, and each placeholder is rendered by a template that looks up its label. When clicked,
 * the link sends the matching navigation command through the injected MediatR sender.
 */
using Pelmerel.Connect.Service.Application;
using Pelmerel.Connect.Service.Application.Features.Navigation.NavigateToLibraryPage;
using Pelmerel.Connect.Service.Application.Features.Navigation.NavigateToShopPage;
using Pelmerel.Connect.Service.Components;
using MediatR;
using Microsoft.AspNetCore.Components;
using Microsoft.AspNetCore.Components.Rendering;
using Microsoft.AspNetCore.Components.Web;
using Microsoft.Extensions.Localization;
using MudBlazor;

namespace Pelmerel.Connect.Service.Pages.Authorized.Downloads.Components;

[Layout(typeof(AuthorizedLayout))]
public sealed class NoDownloadsAlert : ComponentBase
{
    /// <summary>
    /// Filled by dependency injection before the first render; the null! default only satisfies the
    /// nullability check.
    /// </summary>
    [Inject]
    private IStringLocalizer<App> Localizer { get; set; } = null!;

    [Inject]
    private ISender Sender { get; init; } = null!;

    /// <summary>
    /// Maps a placeholder name to a navigation command: "Search" sends NavigateToShopPageCommand
    /// with false, "Collection" sends NavigateToLibraryPageCommand, and any other name does
    /// nothing.
    /// </summary>
    private async Task NavigateTo(string placeholder)
    {
        switch (placeholder)
        {
            case "Search":
                await Sender.Send(new NavigateToShopPageCommand(false));

                break;
            case "Collection":
                await Sender.Send(new NavigateToLibraryPageCommand());

                break;
        }
    }

    protected override void BuildRenderTree(RenderTreeBuilder builder)
    {
        builder.OpenComponent<MudCard>(0);
        builder.AddAttribute(1, "ChildContent", (RenderFragment)(cardBuilder =>
        {
            cardBuilder.OpenComponent<MudCardHeader>(2);
            cardBuilder.AddComponentParameter(3, "Class", "justify-center");
            cardBuilder.AddAttribute(4, "ChildContent", (RenderFragment)(headerBuilder =>
            {
                headerBuilder.OpenComponent<MudText>(5);
                headerBuilder.AddComponentParameter(6, "Typo", Typo.h2);
                headerBuilder.AddAttribute(7, "ChildContent", (RenderFragment)(textBuilder =>
                {
                    textBuilder.AddContent(8, Localizer["Page.Downloads.Text.NoDownloads"].Value);
                }));
                headerBuilder.CloseComponent();
            }));
            cardBuilder.CloseComponent();

            cardBuilder.OpenComponent<MudCardContent>(10);
            cardBuilder.AddAttribute(11, "ChildContent", (RenderFragment)(contentBuilder =>
            {
                contentBuilder.OpenComponent<TextWithPlaceholder>(12);
                contentBuilder.AddComponentParameter(13, "Align", Align.Center);
                contentBuilder.AddComponentParameter(14, "Text", Localizer["Page.Downloads.Text.VisitShopOrCollection"].Value);
                // The template receives the placeholder name as context and uses it twice, for the
                // label key and for the click target. For example, context "Collection" shows the
                // text under Page.Downloads.Placeholder.Collection and navigates to the library. A
                // name that NavigateTo does not know still renders a link, but clicking it does
                // nothing.
                contentBuilder.AddAttribute(15, "PlaceholderTemplate", (RenderFragment<string>)(context => linkBuilder =>
                {
                    linkBuilder.OpenComponent<MudLink>(16);
                    linkBuilder.AddComponentParameter(17, "OnClick", EventCallback.Factory.Create<MouseEventArgs>(this, () => NavigateTo(context)));
                    linkBuilder.AddAttribute(18, "ChildContent", (RenderFragment)(labelBuilder =>
                    {
                        labelBuilder.AddContent(19, Localizer["Page.Downloads.Placeholder." + context].Value);
                    }));
                    linkBuilder.CloseComponent();
                }));
                contentBuilder.CloseComponent();
            }));
            cardBuilder.CloseComponent();
        }));
        builder.CloseComponent();
    }
}
