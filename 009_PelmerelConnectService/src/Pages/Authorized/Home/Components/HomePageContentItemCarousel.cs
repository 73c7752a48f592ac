/*
 * Renders a titled home-screen carousel of blog posts and podcast episodes, three per slide. Each
 * card shows the entry's image, title and description, with one button per link of the entry (an
 * external page or Spotify) that opens the link outside the app.
 */
using Pelmerel.Connect.Service.Application.ViewModels.HomePage.Models;
using Pelmerel.Connect.Service.Components;
using Pelmerel.Connect.Service.Features.OpenExternalUrl;
using MediatR;
using Microsoft.AspNetCore.Components;
using Microsoft.AspNetCore.Components.Rendering;
using Microsoft.AspNetCore.Components.Web;
using MudBlazor;

namespace Pelmerel.Connect.Service.Pages.Authorized.Home.Components;

public sealed class HomePageContentItemCarousel : ComponentBase
{
    private const string ExternalIcon = "<path d=\"M14,3V5H17.59L7.76,14.83L9.17,16.24L19,6.41V10H21V3M19,19H5V5H12V3H5C3.89,3 3,3.9 3,5V19A2,2 0 0,0 5,21H19A2,2 0 0,0 21,19V12H19V19Z\" />";

    private const string PodcastIcon = "<path d=\"M12,1A5,5 0 0,1 17,6V12A5,5 0 0,1 12,17A5,5 0 0,1 7,12V6A5,5 0 0,1 12,1M20,12C20,16.08 16.94,19.45 13,19.94V23H11V19.94C7.06,19.45 4,16.08 4,12H6A6,6 0 0,0 12,18A6,6 0 0,0 18,12H20Z\" />";

    [Parameter]
    public required ContentItemCarousel ContentItem { get; set; }

    [Inject]
    private ISender Sender { get; init; } = null!;

    private Task Open(ContentItemUri uri) => Sender.Send(new OpenExternalUrlCommand(uri.Uri));

    protected override void BuildRenderTree(RenderTreeBuilder builder)
    {
        builder.OpenComponent<Carousel<ContentItem>>(0);
        builder.AddComponentParameter(1, "ItemsPerSlide", 3);
        builder.AddComponentParameter(2, "Title", ContentItem.Title);
        builder.AddComponentParameter(3, "Items", ContentItem.Items.ToList());
        builder.AddAttribute(4, "ItemTemplate", (RenderFragment<ContentItem>)(item => itemBuilder =>
        {
            itemBuilder.OpenComponent<MudCard>(5);
            itemBuilder.AddComponentParameter(6, "Class", "mx-2");
            itemBuilder.AddAttribute(7, "ChildContent", (RenderFragment)(card => BuildCard(card, item)));
            itemBuilder.CloseComponent();
        }));
        builder.CloseComponent();
    }

    private void BuildCard(RenderTreeBuilder builder, ContentItem item)
    {
        builder.OpenComponent<MudCardMedia>(0);
        builder.AddComponentParameter(1, "Image", item.Image);
        builder.AddComponentParameter(2, "Height", 160);
        builder.CloseComponent();

        builder.OpenComponent<MudCardContent>(3);
        builder.AddAttribute(4, "ChildContent", (RenderFragment)(content =>
        {
            content.OpenComponent<MudText>(5);
            content.AddComponentParameter(6, "Typo", Typo.h6);
            content.AddAttribute(7, "ChildContent", (RenderFragment)(text => text.AddContent(8, item.Title)));
            content.CloseComponent();
            content.OpenComponent<MudText>(9);
            content.AddComponentParameter(10, "Typo", Typo.body2);
            content.AddAttribute(11, "ChildContent", (RenderFragment)(text => text.AddContent(12, item.Description)));
            content.CloseComponent();
        }));
        builder.CloseComponent();

        builder.OpenComponent<MudCardActions>(13);
        builder.AddAttribute(14, "ChildContent", (RenderFragment)(actions =>
        {
            foreach (var uri in item.Uris)
            {
                actions.OpenComponent<MudIconButton>(15);
                actions.SetKey(uri.Uri);
                actions.AddComponentParameter(16, "Icon", uri.Type == ContentItemUriType.Spotify ? PodcastIcon : ExternalIcon);
                actions.AddComponentParameter(17, "OnClick", EventCallback.Factory.Create<MouseEventArgs>(this, () => Open(uri)));
                actions.CloseComponent();
            }
        }));
        builder.CloseComponent();
    }
}
