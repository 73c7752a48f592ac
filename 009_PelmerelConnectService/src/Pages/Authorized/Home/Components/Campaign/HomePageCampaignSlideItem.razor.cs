/*
 * Renders one campaign as a clickable hero image. A click sends NavigateToCampaignPageCommand for
 * the campaign's Id through MediatR. The command carries the referer read from the analytics
 * parameter that the enclosing slide cascades.
 */
using Pelmerel.Connect.Service.Application;
using Pelmerel.Connect.Service.Application.Features.Analytics;
using Pelmerel.Connect.Service.Application.Features.Navigation.NavigateToCampaignPage;
using Pelmerel.Connect.Service.Application.Types;
using Pelmerel.Connect.Service.Application.ViewModels.HomePage.Models;
using Pelmerel.Connect.Service.Components;
using Microsoft.AspNetCore.Components;
using Microsoft.AspNetCore.Components.Rendering;
using Microsoft.AspNetCore.Components.Web;
using Microsoft.Extensions.Localization;
using MediatR;

namespace Pelmerel.Connect.Service.Pages.Authorized.Home.Components.Campaign;

[Layout(typeof(AuthorizedLayout))]
public sealed class HomePageCampaignSlideItem : ComponentBase
{
    /// <summary>
    /// This is null when the component is not nested inside a CascadingAnalyticsParameter. In that
    /// case the null-conditional below sends a null Referer.
    /// </summary>
    [CascadingParameter]
    private AnalyticsParameter AnalyticsParameter { get; set; }
    
    [Inject] private ISender Sender { get; init; }

    [Inject] private IStringLocalizer<App> Localizer { get; init; }

    [Parameter]
    [EditorRequired]
    public Pelmerel.Connect.Service.Application.ViewModels.HomePage.Models.Campaign Campaign { get; set; }
    
    /// <summary>
    /// The Send task is not awaited, so this method returns, and the click callback completes,
    /// before navigation finishes.
    /// </summary>
    private void NavigateToCampaign(CampaignId campaignId)
    {
        Sender.Send(new NavigateToCampaignPageCommand(campaignId)
        {
            Referer = AnalyticsParameter?.Referer
        });
    }

    protected override void BuildRenderTree(RenderTreeBuilder builder)
    {
        builder.OpenComponent<Hero>(0);
        builder.AddComponentParameter(1, "Src", Campaign.Image);
        builder.AddComponentParameter(2, "Class", "d-flex pa-4");
        builder.AddComponentParameter(3, "Style", "min-height: 300px");
        // The lambda reads Campaign.Id when the click happens, so it uses whatever Campaign value
        // the latest parameters supplied.
        builder.AddComponentParameter(4, "OnClick", EventCallback.Factory.Create<MouseEventArgs>(this, () => NavigateToCampaign(Campaign.Id)));
        builder.CloseComponent();
    }
}
