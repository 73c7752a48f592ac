/*
 * Renders a titled home-screen carousel of products, five per slide, each as a ProductItem tile
 * that opens the product's shop page. The tiles sit inside the section's analytics source, so the
 * shop page learns where the visit came from. ShowVersionOnly makes the tiles show the version
 * instead of the price, as the updates section does.
 */
using Pelmerel.Connect.Service.Application.Features.Analytics;
using Pelmerel.Connect.Service.Application.ViewModels.HomePage.Models;
using Pelmerel.Connect.Service.Components;
using Microsoft.AspNetCore.Components;
using Microsoft.AspNetCore.Components.Rendering;

namespace Pelmerel.Connect.Service.Pages.Authorized.Home.Components;

public sealed class HomePageProductsCarouselItem : ComponentBase
{
    [Parameter]
    public required HomePageProductsCarouselItemModel ProductsCarousel { get; set; }

    protected override void BuildRenderTree(RenderTreeBuilder builder)
    {
        builder.OpenComponent<CascadingAnalyticsParameter>(0);
        builder.AddComponentParameter(1, "Source", ProductsCarousel.Source);
        builder.AddAttribute(2, "ChildContent", (RenderFragment)(content =>
        {
            content.OpenComponent<Carousel<HomePageProductCarouselModel>>(3);
            content.AddComponentParameter(4, "ItemsPerSlide", 5);
            content.AddComponentParameter(5, "Title", ProductsCarousel.Title);
            content.AddComponentParameter(6, "Items", ProductsCarousel.Products);
            content.AddAttribute(7, "ItemTemplate", (RenderFragment<HomePageProductCarouselModel>)(product => itemBuilder =>
            {
                itemBuilder.OpenComponent<ProductItem>(8);
                itemBuilder.AddComponentParameter(9, "Product", product);
                itemBuilder.AddComponentParameter(10, "ShowVersionOnly", ProductsCarousel.ShowVersionOnly);
                itemBuilder.CloseComponent();
            }));
            content.CloseComponent();
        }));
        builder.CloseComponent();
    }
}
