/*
 * Shows a shop item's media as a carousel of thumbnails, six per slide, and opens a full-screen
 * MediaPreviewDialog when one is clicked. A template draws each carousel item: a relatively
 * positioned container holding the thumbnail image and, for video items, a play icon centred over
 * it. Both the image and the icon call OnClick with the item's Index. OnClick passes the whole
 * Information object and that index to the dialog, so the preview can start at the clicked entry.
 */
using Pelmerel.Connect.Service.Application.Pages.Shop.Item;
using Pelmerel.Connect.Shared.UI.Components;
using Pelmerel.Connect.Service.Components;
using MediatR;
using Microsoft.AspNetCore.Components;
using Microsoft.AspNetCore.Components.Rendering;
using Microsoft.AspNetCore.Components.Web;
using MudBlazor;
using MudBlazor.Utilities;

namespace Pelmerel.Connect.Service.Pages.Authorized.Shop.Item.Components.Information
{
    [Layout(typeof(AuthorizedLayout))]
    public class MediaInformation : ComponentBase
    {
        [Inject]
        private IDialogService DialogService { get; init; }

        [Inject]
        private ISender Sender { get; init; }

        [Parameter, EditorRequired]
        public required Application.Pages.Shop.Item.MediaInformation Information { get; set; }

        /// <summary>
        /// Relative positioning on this container is what lets the absolutely positioned play icon
        /// sit over the thumbnail.
        /// </summary>
        private static string MediaContainer
        {
            get
            {
                CssBuilder cssBuilder = CssBuilder.Default("relative");

                cssBuilder = cssBuilder.AddClass("align-self-center");

                return cssBuilder.Build();
            }
        }

        private static string ThumbStyle
        {
            get
            {
                StyleBuilder styleBuilder = StyleBuilder.Default("width", "100%");

                styleBuilder = styleBuilder.AddStyle("cursor", "pointer");

                return styleBuilder.Build();
            }
        }

        /// <summary>
        /// Centres the icon over its container. Top 50% and right 50% place the icon's top-right
        /// corner at the centre, and translate(50%,-50%) then shifts it right and up by half its
        /// own width and height.
        /// </summary>
        private static string PlayStyle
        {
            get
            {
                StyleBuilder styleBuilder = StyleBuilder.Default("position", "absolute");
                styleBuilder = styleBuilder.AddStyle("top", "50%");
                styleBuilder = styleBuilder.AddStyle("right", "50%");
                styleBuilder = styleBuilder.AddStyle("transform", "translate(50%,-50%)");
                styleBuilder = styleBuilder.AddStyle("cursor", "pointer");
                styleBuilder = styleBuilder.AddStyle("fill", "var(--mud-palette-primary-text)");

                return styleBuilder.Build();
            }
        }

        /// <summary>
        /// The dialog receives the full Information, not just one item, and Index selects the
        /// starting entry. That is the value stored in item.Index, not the thumbnail's position
        /// within the current slide.
        /// </summary>
        private async Task OnClick (int index)
        {
            DialogParameters<MediaPreviewDialog> parameters = new ();

            parameters.Add(dialog => dialog.Information, Information);

            parameters.Add(dialog => dialog.Index, index);

            // The dialog is shown with an empty title and CloseButton turned off, so the default
            // header offers no close button.
            DialogOptions options = new DialogOptions
            {
                FullScreen = true,
                CloseButton = false
            };

            await DialogService.ShowAsync<MediaPreviewDialog>(string.Empty, parameters, options);
        }

        protected override void BuildRenderTree (RenderTreeBuilder builder)
        {
            builder.OpenComponent<Carousel<MediaInformationItem>>(0);
            builder.AddComponentParameter(1, "ItemsPerSlide", 6);
            builder.AddComponentParameter(2, "Items", Information.Items);
            builder.AddComponentParameter(3, "ItemTemplate", (RenderFragment<MediaInformationItem>)(item => itemBuilder =>
            {
                itemBuilder.OpenElement(4, "div");
                itemBuilder.AddAttribute(5, "class", MediaContainer);

                itemBuilder.OpenComponent<MudImage>(7);
                // The lambda captures item, so each thumbnail reports its own Index.
                itemBuilder.AddComponentParameter(8, "onclick", EventCallback.Factory.Create<MouseEventArgs>(this, () => OnClick(item.Index)));
                itemBuilder.AddComponentParameter(9, "Style", ThumbStyle);
                itemBuilder.AddComponentParameter(10, "Src", item.Thumbnail.ToString());
                itemBuilder.CloseComponent();

                // Only video items get the overlay play icon; every other type shows just the
                // thumbnail.
                if (item.Type == MediaInformationItemType.Video)
                {
                    itemBuilder.OpenComponent<MudIcon>(11);
                    // The icon needs its own click handler because it lies over the image; a click
                    // on the icon would otherwise not reach the image.
                    itemBuilder.AddComponentParameter(12, "onclick", EventCallback.Factory.Create<MouseEventArgs>(this, () => OnClick(item.Index)));
                    itemBuilder.AddComponentParameter(13, "Icon", "<path d=\"M12,20C7.59,20 4,16.41 4,12C4,7.59 7.59,4 12,4C16.41,4 20,7.59 20,12C20,16.41 16.41,20 12,20M12,2A10,10 0 0,0 2,12A10,10 0 0,0 12,22A10,10 0 0,0 22,12A10,10 0 0,0 12,2M10,16.5L16,12L10,7.5V16.5Z\" />");
                    itemBuilder.AddComponentParameter(14, "Size", Size.Large);
                    itemBuilder.AddComponentParameter(15, "Style", PlayStyle);
                    itemBuilder.CloseComponent();
                }

                itemBuilder.CloseElement();
            }));
            builder.CloseComponent();
        }
    }
}
