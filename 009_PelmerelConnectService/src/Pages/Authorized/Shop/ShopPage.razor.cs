/*
 * Renders the signed-in shop page. The sorting, tags and oss query values are bound to properties,
 * packed into a ShopPageQuery and passed to the view model's update command each time parameters
 * are set. The initialize command runs once before that. The render tree shows a title and an
 * offline notice, then a toolbar inside the online view. Below that it shows either one ShopItem
 * per view-model item, or 30 poster skeletons while the update command is still running.
 */
using System.Threading.Tasks;
using Pelmerel.Connect.Service.Application.Features.Analytics;
using Pelmerel.Connect.Service.Application.ViewModels.ShopPage;
using Pelmerel.Connect.Service.Components;
using Pelmerel.Connect.Service.Pages.Authorized.Shop.Components;
using Pelmerel.Connect.Service.Pages.Authorized.Shop.Item;
using Pelmerel.Connect.Shared.UI.Components;
using Pelmerel.Connect.Shared.UI.ViewModels;
using Microsoft.AspNetCore.Authorization;
using Microsoft.AspNetCore.Components;
using Microsoft.AspNetCore.Components.Forms;
using Microsoft.AspNetCore.Components.Rendering;
using MudBlazor;

namespace Pelmerel.Connect.Service.Pages.Authorized.Shop
{
    /// <summary>
    /// The /shop route requires an authenticated user and renders inside the authorized layout.
    /// </summary>
    [Route("/shop")]
    [Authorize]
    [Layout(typeof(AuthorizedLayout))]
    public class ShopPage : ViewModelComponent<ShopPageViewModel>
    {
        /// <summary>
        /// The query value for the sorting of the results.
        /// </summary>
        [SupplyParameterFromQuery(Name = "sorting")]
        public string Sorting { get; init; }

        /// <summary>
        /// The query value for the filter (tags)
        /// </summary>
        [SupplyParameterFromQuery(Name = "tags")]
        public string Tags { get; init; }

        /// <summary>
        /// The query value for the filter (operating systems)
        /// </summary>
        [SupplyParameterFromQuery(Name = "oss")]
        public string OperatingSystems { get; init; }

        public ShopPage(ShopPageViewModel viewModel) : base(viewModel)
        {

        }

        /// <summary>
        /// Blazor awaits this before the first OnParametersSetAsync, so initialization always
        /// completes before the first query update is sent.
        /// </summary>
        protected override async Task OnInitializedAsync() =>
            await ViewModel.InitializeCommand.Execute();

        protected override async Task OnParametersSetAsync()
        {
            // Query keys absent from the address arrive as null strings. This runs again on every
            // parameter set, so changing ?tags=a to ?tags=b on the same page sends a fresh query
            // to the same view model.
            await ViewModel.UpdateCommand.Execute(new ShopPageQuery(Sorting, Tags, OperatingSystems));

            // The base handling runs only after the update command has finished.
            await base.OnParametersSetAsync();
        }

        protected override void BuildRenderTree(RenderTreeBuilder builder)
        {
            // Sequence numbers are fixed literals tied to source positions, which lets Blazor's
            // diffing match frames across renders. The two branches of the loading check therefore
            // use distinct numbers.
            builder.OpenComponent<MudContainer>(0);
            builder.AddAttribute(1, "ChildContent", (RenderFragment)(containerBuilder =>
            {
                containerBuilder.OpenComponent<MudStack>(2);
                containerBuilder.AddComponentParameter(3, "Class", "py-16");
                containerBuilder.AddAttribute(4, "ChildContent", (RenderFragment)(stackBuilder =>
                {
                    stackBuilder.OpenComponent<MudText>(5);
                    stackBuilder.AddComponentParameter(6, "Typo", Typo.h1);
                    stackBuilder.AddAttribute(7, "ChildContent", (RenderFragment)(titleBuilder =>
                        titleBuilder.AddContent(8, (string)ViewModel.Localizer["Page.Shop.Title"])));
                    stackBuilder.CloseComponent();
                    stackBuilder.AddMarkupContent(9, "\r\n        ");

                    // The offline notice and the online view are both always added. The toolbar
                    // exists only as content of the online view.
                    stackBuilder.OpenComponent<OfflineMessage>(10);
                    stackBuilder.CloseComponent();
                    stackBuilder.AddMarkupContent(11, "\r\n        ");

                    stackBuilder.OpenComponent<OnlineView>(12);
                    stackBuilder.AddAttribute(13, "ChildContent", (RenderFragment)(onlineBuilder =>
                    {
                        onlineBuilder.OpenComponent<ShopToolBar>(14);
                        // The toolbar receives the same view-model instance that the page renders
                        // from.
                        onlineBuilder.AddComponentParameter(15, "ViewModel", ViewModel);
                        onlineBuilder.CloseComponent();
                    }));
                    stackBuilder.CloseComponent();

                    // The command's running flag is read at render time. While an update runs,
                    // skeletons take the place of the item grid. An empty Items list still renders
                    // the grid, just with no items inside.
                    if (!ViewModel.UpdateCommand.IsRunning)
                    {
                        stackBuilder.OpenComponent<Grid>(16);
                        stackBuilder.AddComponentParameter(17, "Class", "mx-1");
                        stackBuilder.AddAttribute(18, "ChildContent", (RenderFragment)(gridBuilder =>
                        {
                            // Every ShopItem is placed inside the cascading analytics parameter
                            // component.
                            gridBuilder.OpenComponent<CascadingAnalyticsParameter>(19);
                            gridBuilder.AddAttribute(20, "ChildContent", (RenderFragment)(itemsBuilder =>
                            {
                                // One ShopItem is emitted per entry, in the order the view model's
                                // Items yields them.
                                foreach (ShopItemModel item in ViewModel.Items)
                                {
                                    itemsBuilder.OpenComponent<ShopItem>(21);
                                    itemsBuilder.AddComponentParameter(22, "Item", item);
                                    itemsBuilder.CloseComponent();
                                }
                            }));
                            gridBuilder.CloseComponent();
                        }));
                        stackBuilder.CloseComponent();
                    }
                    else
                    {
                        stackBuilder.OpenComponent<Grid>(23);
                        stackBuilder.AddAttribute(24, "ChildContent", (RenderFragment)(skeletonBuilder =>
                        {
                            // A fixed count of 30 placeholders is drawn, whatever number of items
                            // later arrives.
                            for (int index = 0; index < 30; index++)
                            {
                                skeletonBuilder.OpenComponent<PosterSkeleton>(25);
                                skeletonBuilder.CloseComponent();
                            }
                        }));
                        stackBuilder.CloseComponent();
                    }
                }));
                containerBuilder.CloseComponent();
            }));
            builder.CloseComponent();
        }
    }
}
