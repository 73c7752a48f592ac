/*
 * Renders a titled home-screen slider of upgrade offers for products the user owns, one offer per
 * slide, each shown by ProductUpgradeItem inside the section's analytics source.
 */
using Pelmerel.Connect.Service.Application.Features.Analytics;
using Pelmerel.Connect.Service.Application.ViewModels.HomePage.Models;
using Pelmerel.Connect.Service.Components;
using Microsoft.AspNetCore.Components;
using Microsoft.AspNetCore.Components.Rendering;

namespace Pelmerel.Connect.Service.Pages.Authorized.Home.Components;

public sealed class HomePagePersonalUpgradeItem : ComponentBase
{
    [Parameter]
    public required HomePageProductUpgradeSlideModel ProductUpgradeSlides { get; set; }

    protected override void BuildRenderTree(RenderTreeBuilder builder)
    {
        builder.OpenComponent<CascadingAnalyticsParameter>(0);
        builder.AddComponentParameter(1, "Source", ProductUpgradeSlides.Source);
        builder.AddAttribute(2, "ChildContent", (RenderFragment)(content =>
        {
            content.OpenComponent<Carousel<HomePageProductUpgradeSlideItem>>(3);
            content.AddComponentParameter(4, "ItemsPerSlide", 1);
            content.AddComponentParameter(5, "Title", ProductUpgradeSlides.Title);
            content.AddComponentParameter(6, "Items", ProductUpgradeSlides.ProductUpgrades);
            content.AddAttribute(7, "ItemTemplate", (RenderFragment<HomePageProductUpgradeSlideItem>)(upgrade => itemBuilder =>
            {
                itemBuilder.OpenComponent<ProductUpgradeItem>(8);
                itemBuilder.AddComponentParameter(9, "UpgradeItem", upgrade);
                itemBuilder.CloseComponent();
            }));
            content.CloseComponent();
        }));
        builder.CloseComponent();
    }
}
