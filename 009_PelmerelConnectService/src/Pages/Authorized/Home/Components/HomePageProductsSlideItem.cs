/*
 * Renders a titled home-screen slider of featured products, one product per slide. Each slide is a
 * hero with the product's background image, its title image and its price; a product on sale shows
 * its discount tag and the old price struck through. Clicking a slide opens the product's shop
 * page.
 */
using Pelmerel.Connect.Service.Application.Features.Navigation.NavigateToShopItemPage;
using Pelmerel.Connect.Service.Application.ViewModels.HomePage.Models;
using Pelmerel.Connect.Service.Components;
using MediatR;
using Microsoft.AspNetCore.Components;
using Microsoft.AspNetCore.Components.Rendering;
using Microsoft.AspNetCore.Components.Web;
using MudBlazor;

namespace Pelmerel.Connect.Service.Pages.Authorized.Home.Components;

public sealed class HomePageProductsSlideItem : ComponentBase
{
    [Parameter]
    public required HomePageProductsSlideItemModel ProductsSlide { get; set; }

    [Inject]
    private ISender Sender { get; init; } = null!;

    private Task Navigate(HomePageProductSlideModel product)
        => Sender.Send(new NavigateToShopItemPageCommand(product.Id));

    protected override void BuildRenderTree(RenderTreeBuilder builder)
    {
        builder.OpenComponent<Carousel<HomePageProductSlideModel>>(0);
        builder.AddComponentParameter(1, "ItemsPerSlide", 1);
        builder.AddComponentParameter(2, "Title", ProductsSlide.Title);
        builder.AddComponentParameter(3, "Items", ProductsSlide.Products);
        builder.AddAttribute(4, "ItemTemplate", (RenderFragment<HomePageProductSlideModel>)(product => itemBuilder =>
        {
            itemBuilder.OpenComponent<Hero>(5);
            itemBuilder.AddComponentParameter(6, "Src", product.BackgroundImage);
            itemBuilder.AddComponentParameter(7, "Class", "d-flex flex-column justify-end gap-2 pa-6");
            itemBuilder.AddComponentParameter(8, "Style", "min-height: 300px");
            itemBuilder.AddComponentParameter(9, "OnClick", EventCallback.Factory.Create<MouseEventArgs>(this, () => Navigate(product)));
            itemBuilder.AddAttribute(10, "ChildContent", (RenderFragment)(hero => BuildSlideContent(hero, product)));
            itemBuilder.CloseComponent();
        }));
        builder.CloseComponent();
    }

    private static void BuildSlideContent(RenderTreeBuilder builder, HomePageProductSlideModel product)
    {
        builder.OpenComponent<MudImage>(0);
        builder.AddComponentParameter(1, "Src", product.TitleImage);
        builder.AddComponentParameter(2, "Alt", product.Name);
        builder.AddComponentParameter(3, "Style", "max-height: 120px; max-width: 50%; object-fit: contain; object-position: left;");
        builder.CloseComponent();

        builder.OpenComponent<MudStack>(4);
        builder.AddComponentParameter(5, "Row", true);
        builder.AddComponentParameter(6, "AlignItems", AlignItems.Center);
        builder.AddAttribute(7, "ChildContent", (RenderFragment)(row =>
        {
            if (!string.IsNullOrWhiteSpace(product.Percentage))
            {
                row.OpenComponent<PriceTag>(8);
                row.AddComponentParameter(9, "Percent", product.Percentage);
                row.AddComponentParameter(10, "Size", "1.25rem");
                row.CloseComponent();
            }

            // Price is the regular price and Discount the price to pay now; an equal or blank
            // discount shows the regular price alone.
            var onSale = !string.IsNullOrWhiteSpace(product.Discount) && product.Discount != product.Price;
            if (onSale && !string.IsNullOrWhiteSpace(product.Price))
            {
                row.OpenComponent<MudText>(11);
                row.AddComponentParameter(12, "Class", "product-price-line-through");
                row.AddAttribute(13, "ChildContent", (RenderFragment)(text => text.AddContent(14, product.Price)));
                row.CloseComponent();
            }

            row.OpenComponent<MudText>(15);
            row.AddComponentParameter(16, "Typo", Typo.h5);
            row.AddAttribute(17, "ChildContent", (RenderFragment)(text => text.AddContent(18, onSale ? product.Discount : product.Price)));
            row.CloseComponent();
        }));
        builder.CloseComponent();
    }
}
