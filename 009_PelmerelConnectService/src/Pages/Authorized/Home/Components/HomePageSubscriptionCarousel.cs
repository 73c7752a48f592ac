/*
 * Renders a titled home-screen carousel of subscription products, four per slide. Each card shows
 * the product's background with its icon, its name and short description; clicking the card opens
 * the product's shop page, where the subscription can be taken.
 */
using Pelmerel.Connect.Service.Application.Features.Navigation.NavigateToShopItemPage;
using Pelmerel.Connect.Service.Application.Pages.Shop.Item;
using Pelmerel.Connect.Service.Application.ViewModels.HomePage.Models;
using Pelmerel.Connect.Service.Components;
using MediatR;
using Microsoft.AspNetCore.Components;
using Microsoft.AspNetCore.Components.Rendering;
using Microsoft.AspNetCore.Components.Web;
using MudBlazor;

namespace Pelmerel.Connect.Service.Pages.Authorized.Home.Components;

public sealed class HomePageSubscriptionCarousel : ComponentBase
{
    [Parameter]
    public required HomePageSubscriptionCarouselItemModel SubscriptionProducts { get; set; }

    [Inject]
    private ISender Sender { get; init; } = null!;

    private Task Navigate(ShopItemId shopItemId) => Sender.Send(new NavigateToShopItemPageCommand(shopItemId));

    protected override void BuildRenderTree(RenderTreeBuilder builder)
    {
        builder.OpenComponent<Carousel<HomePageSubscriptionCarouselItem>>(0);
        builder.AddComponentParameter(1, "ItemsPerSlide", 4);
        builder.AddComponentParameter(2, "Title", SubscriptionProducts.Title);
        builder.AddComponentParameter(3, "Items", SubscriptionProducts.Products);
        builder.AddAttribute(4, "ItemTemplate", (RenderFragment<HomePageSubscriptionCarouselItem>)(product => itemBuilder =>
        {
            itemBuilder.OpenElement(5, "div");
            itemBuilder.AddAttribute(6, "class", "cursor-pointer d-flex flex-column gap-2");
            itemBuilder.AddAttribute(7, "onclick", EventCallback.Factory.Create<MouseEventArgs>(this, () => Navigate(product.Id)));

            // The same card look as the trial carousel: the icon over the background image.
            itemBuilder.OpenElement(8, "div");
            itemBuilder.AddAttribute(9, "style", "background-image: url('" + product.BackgroundImageUrl + "');");
            itemBuilder.AddAttribute(10, "class", "trialVersionCard mud-elevation-3");
            itemBuilder.OpenComponent<MudImage>(11);
            itemBuilder.AddComponentParameter(12, "Src", product.IconUrl.ToString());
            itemBuilder.AddComponentParameter(13, "Width", (int?)70);
            itemBuilder.AddComponentParameter(14, "Height", (int?)70);
            itemBuilder.AddComponentParameter(15, "Style", "z-index: 1;");
            itemBuilder.CloseComponent();
            itemBuilder.CloseElement();

            itemBuilder.OpenComponent<MudText>(16);
            itemBuilder.AddComponentParameter(17, "Typo", Typo.h5);
            itemBuilder.AddAttribute(18, "ChildContent", (RenderFragment)(text => text.AddContent(19, product.Name)));
            itemBuilder.CloseComponent();

            itemBuilder.OpenComponent<MudText>(20);
            itemBuilder.AddAttribute(21, "ChildContent", (RenderFragment)(text => text.AddContent(22, product.ShortDescription)));
            itemBuilder.CloseComponent();

            itemBuilder.CloseElement();
        }));
        builder.CloseComponent();
    }
}
