/*
 * Lists similar products as a horizontal row of clickable cards, each with a poster and a one-line
 * name. A click on a card sends a NavigateToShopItemPageCommand for that product's Id through
 * MediatR. The command carries the Referer from the cascaded AnalyticsParameter when one is
 * present. An empty Products collection renders only the empty row container.
 */
using Pelmerel.Connect.Service.Application.Features.Analytics;
using Pelmerel.Connect.Service.Application.Features.Navigation.NavigateToShopItemPage;
using Pelmerel.Connect.Service.Application.Pages.Shop.Item;
using Pelmerel.Connect.Shared.UI.Components;
using MediatR;
using Microsoft.AspNetCore.Components;
using Microsoft.AspNetCore.Components.Rendering;
using Microsoft.AspNetCore.Components.Web;
using MudBlazor;
using MudBlazor.Utilities;

namespace Pelmerel.Connect.Service.Pages.Authorized.Shop.Item.Components.Information
{
    [Layout(typeof(AuthorizedLayout))]
    public class SimilarProducts : ComponentBase
    {
        [Parameter, EditorRequired]
        public required IReadOnlyCollection<SimilarProduct> Products { get; set; } = Array.Empty<SimilarProduct>();

        [Inject]
        private ISender Sender { get; set; }

        [CascadingParameter]
        private AnalyticsParameter AnalyticsParameter { get; set; }

        /// <summary>
        /// Keeps long product names on a single line and cuts them off with an ellipsis, so a long
        /// name cannot make a card taller.
        /// </summary>
        private static string Style
        {
            get
            {
                StyleBuilder builder = StyleBuilder.Empty();

                builder = builder.AddStyle("text-wrap", "nowrap");
                builder = builder.AddStyle("text-overflow", "ellipsis");
                builder = builder.AddStyle("overflow", "hidden");

                return builder.Build();
            }
        }

        private Task OnClickHandler(SimilarProduct product)
        {
            // The cascaded AnalyticsParameter may be absent; in that case the null-conditional
            // access leaves Referer null, and navigation still happens.
            return Sender.Send(new NavigateToShopItemPageCommand(product.Id)
            {
                Referer = AnalyticsParameter?.Referer
            });
        }

        protected override void BuildRenderTree(RenderTreeBuilder builder)
        {
            builder.OpenElement(0, "div");
            builder.AddAttribute(1, "class", "d-flex gap-4");

            // Every card reuses the same sequence numbers, which Blazor allows inside a loop. With
            // no keys set, the renderer matches cards to earlier ones by their position in the
            // list.
            foreach (SimilarProduct product in Products)
            {
                builder.OpenElement(3, "div");
                builder.AddAttribute(4, "class", "poster-container cursor-pointer product-item-clickable");
                // The lambda captures this iteration's product, so each card navigates to its own
                // product.
                builder.AddAttribute(5, "onclick", EventCallback.Factory.Create<MouseEventArgs>(this, () => OnClickHandler(product)));

                builder.OpenComponent<ProductPoster>(7);
                builder.AddComponentParameter(8, "Src", product.PosterUri);
                builder.CloseComponent();

                builder.OpenComponent<MudText>(10);
                builder.AddComponentParameter(11, "Class", "py-1");
                builder.AddComponentParameter(12, "Style", Style);
                builder.AddAttribute(13, "ChildContent", (RenderFragment)(textBuilder => textBuilder.AddContent(14, product.Name)));
                builder.CloseComponent();

                builder.CloseElement();
            }

            builder.CloseElement();
        }
    }
}
