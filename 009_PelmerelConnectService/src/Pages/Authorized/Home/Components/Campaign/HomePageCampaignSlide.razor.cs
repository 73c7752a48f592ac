/*
 * Shows the campaigns of a single slide in a carousel, one campaign per slide, under the slide's
 * title. Each campaign is rendered as a HomePageCampaignSlideItem. It is wrapped in a
 * CascadingAnalyticsParameter that carries the slide's Source, which gives the item analytics
 * context when it navigates.
 */
using System.Linq;
using Pelmerel.Connect.Service.Application;
using Pelmerel.Connect.Service.Application.Features.Analytics;
using Pelmerel.Connect.Service.Application.ViewModels.HomePage.Models;
using Pelmerel.Connect.Service.Components;
using Microsoft.AspNetCore.Components;
using Microsoft.AspNetCore.Components.Rendering;

namespace Pelmerel.Connect.Service.Pages.Authorized.Home.Components.Campaign;

[Layout(typeof(AuthorizedLayout))]
public sealed class HomePageCampaignSlide : ComponentBase
{
    /// <summary>
    /// The property is not marked required, but BuildRenderTree reads its Title, Items and Source,
    /// so it has to be set before the first render.
    /// </summary>
    [Parameter]
    public CampaignSlide CampaignSlide { get; set; }

    protected override void BuildRenderTree(RenderTreeBuilder builder)
    {
        builder.OpenComponent<Carousel<Pelmerel.Connect.Service.Application.ViewModels.HomePage.Models.Campaign>>(0);
        builder.AddComponentParameter(1, "ItemsPerSlide", 1);
        builder.AddComponentParameter(2, "Title", CampaignSlide.Title);
        // ToList builds a fresh list from Items on every render, so the carousel always receives a
        // materialized list.
        builder.AddComponentParameter(3, "Items", CampaignSlide.Items.ToList());
        builder.AddAttribute(4, "ItemTemplate", (RenderFragment<Pelmerel.Connect.Service.Application.ViewModels.HomePage.Models.Campaign>)(campaign => itemBuilder =>
        {
            itemBuilder.OpenComponent<CascadingAnalyticsParameter>(5);
            // All campaigns in this slide share the same Source value.
            itemBuilder.AddComponentParameter(6, "Source", CampaignSlide.Source);
            itemBuilder.AddAttribute(7, "ChildContent", (RenderFragment)(content =>
            {
                content.OpenComponent<HomePageCampaignSlideItem>(8);
                content.AddComponentParameter(9, "Campaign", campaign);
                content.CloseComponent();
            }));
            itemBuilder.CloseComponent();
        }));
        builder.CloseComponent();
    }
}
