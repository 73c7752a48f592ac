/*
 * Shows one campaign. The page is reached through a route carrying the campaign's GUID, copies
 * that GUID into the view model and runs the view model's load command. It then renders the
 * campaign image above a grid of product cards. The cards sit inside a CascadingAnalyticsParameter
 * with the path "campaign", and each card receives one product view model from ViewModel.Products.
 */
using Pelmerel.Connect.Service.Application.Features.Analytics;
using Pelmerel.Connect.Service.Application.Types;
using Pelmerel.Connect.Service.Application.ViewModels.CampaignPage;
using Pelmerel.Connect.Service.Application.ViewModels.CampaignPage.Models;
using Pelmerel.Connect.Service.Pages.Authorized.Campaign.Components;
using Pelmerel.Connect.Shared.UI.Components;
using Pelmerel.Connect.Shared.UI.ViewModels;
using Microsoft.AspNetCore.Components;
using Microsoft.AspNetCore.Components.Rendering;
using MudBlazor;

namespace Pelmerel.Connect.Service.Pages.Authorized.Campaign;

[Layout(typeof(AuthorizedLayout))]
[Route("/campaign/{CampaignId:guid}")]
public sealed class CampaignPage : ViewModelComponent<CampaignPageViewModel>
{
    public CampaignPage(CampaignPageViewModel viewModel)
        : base(viewModel)
    {
    }

    [Parameter]
    public Guid CampaignId { get; set; } = Guid.Empty;

    /// <summary>
    /// Runs on first arrival and again whenever the route parameter changes on the same page
    /// instance, so switching campaigns reloads the data. The id is assigned first so the load
    /// command sees the current route value.
    /// </summary>
    protected override async Task OnParametersSetAsync()
    {
        ViewModel.CampaignId = new CampaignId(CampaignId);

        await ViewModel.LoadCommand.Execute();

        await base.OnParametersSetAsync();
    }

    protected override void BuildRenderTree(RenderTreeBuilder builder)
    {
        builder.OpenComponent<MudContainer>(0);
        builder.AddComponentParameter(1, "Class", "pb-8");
        builder.AddComponentParameter(2, "MaxWidth", MaxWidth.Large);
        builder.AddAttribute(3, "ChildContent", (RenderFragment)(containerBuilder =>
        {
            containerBuilder.OpenComponent<MudStack>(4);
            containerBuilder.AddComponentParameter(5, "Justify", (Justify?)Justify.Center);
            containerBuilder.AddComponentParameter(6, "Class", "mt-8");
            containerBuilder.AddComponentParameter(7, "Spacing", 8);
            containerBuilder.AddAttribute(8, "ChildContent", (RenderFragment)(stackBuilder =>
            {
                stackBuilder.OpenComponent<MudImage>(9);
                stackBuilder.AddComponentParameter(10, "Class", "rounded");
                stackBuilder.AddComponentParameter(11, "Src", ViewModel.Image);
                stackBuilder.CloseComponent();

                stackBuilder.OpenComponent<CascadingAnalyticsParameter>(13);
                stackBuilder.AddComponentParameter(14, "Path", "campaign");
                stackBuilder.AddAttribute(15, "ChildContent", (RenderFragment)(analyticsBuilder =>
                {
                    analyticsBuilder.OpenComponent<Grid>(16);
                    analyticsBuilder.AddComponentParameter(17, "GridTemplateColumnsCount", "auto-fit");
                    // Auto-fit with a 450px minimum fits as many equal columns as the width
                    // allows. For example, ignoring any gap, a 1000px grid gets two columns of
                    // about 500px, and a grid narrower than 900px gets one.
                    analyticsBuilder.AddComponentParameter(18, "GridTemplateColumnsWidth", "minmax(450px, 1fr)");
                    analyticsBuilder.AddAttribute(19, "ChildContent", (RenderFragment)(gridBuilder =>
                    {
                        // Every card reuses sequence 20, so across renders Blazor matches cards by
                        // their position in the list; an empty product list leaves the grid empty.
                        foreach (CampaignProductViewModel product in ViewModel.Products)
                        {
                            gridBuilder.OpenComponent<ProductCard>(20);
                            gridBuilder.AddComponentParameter(21, "ViewModel", product);
                            gridBuilder.CloseComponent();
                        }
                    }));
                    analyticsBuilder.CloseComponent();
                }));
                stackBuilder.CloseComponent();
            }));
            containerBuilder.CloseComponent();
        }));
        builder.CloseComponent();
    }
}
