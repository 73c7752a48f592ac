/*
 * Renders the downloads entry of the authorized navigation menu in one of two shapes, chosen on
 * every render by asking the view model whether a download is running. With a download, a
 * clickable block shows its name, a cancel icon, a progress bar and a speed and size line, and
 * clicking the block sends a navigate command through MediatR. Without one, a plain menu link
 * sends the same command and is highlighted when ActivePage is Downloads. The view model is
 * initialized once when the component starts, and a style block for the clickable block is
 * appended after either shape.
 */
using System.Diagnostics.CodeAnalysis;
using Pelmerel.Connect.Service.Application.Exceptions;
using Pelmerel.Connect.Service.Application.Features.Analytics;
using Pelmerel.Connect.Service.Application.Features.Navigation.NavigateToDownloadPage;
using Pelmerel.Connect.Service.Application.Pages.Download;
using Pelmerel.Connect.Service.Application.ViewModels.NavigationMenu;
using Pelmerel.Connect.Shared.UI.ViewModels;
using MediatR;
using Microsoft.AspNetCore.Components;
using Microsoft.AspNetCore.Components.Rendering;
using Microsoft.AspNetCore.Components.Web;
using MudBlazor;

namespace Pelmerel.Connect.Service.Pages.Authorized.Downloads.Components;

[Layout(typeof(AuthorizedLayout))]
public class DownloadNavigation : ViewModelComponent<DownloadNavigationViewModel>
{
    private const string CloseIcon =
        "<path d=\"M19,6.41L17.59,5L12,10.59L6.41,5L5,6.41L10.59,12L5,17.59L6.41,19L12,13.41L17.59,19L19,17.59L13.41,12L19,6.41Z\" />";

    private const string DownloadIcon = "<path d=\"M5,20H19V18H5M19,9H15V3H9V9H5L12,16L19,9Z\" />";

    /// <summary>
    /// Raw style element added at the end of every render; it defines the download-button class set
    /// on the outer stack, giving it a pointer cursor and a hover background from the MudBlazor
    /// primary hover colour variable.
    /// </summary>
    private const string ButtonStyle =
        "<style>\r\n    .download-button {\r\n        cursor: pointer;\r\n        transition: 0.3s all ease-in-out;\r\n        border-radius: var(--mud-default-borderradius);\r\n    }\r\n\r\n    .download-button:hover {\r\n        background-color: var(--mud-palette-primary-hover);\r\n    }\r\n</style>";

    public DownloadNavigation(DownloadNavigationViewModel viewModel, IMediator mediator)
        : base(viewModel)
    {
        Mediator = mediator;
    }

    private IMediator Mediator { get; }

    /// <summary>
    /// Read only in the link branch to decide highlighting; the parent must supply it.
    /// </summary>
    [Parameter]
    [EditorRequired]
    public required ActivePage ActivePage { get; set; }

    /// <summary>
    /// Awaited once per component instance; if the command yields, Blazor renders before it
    /// finishes, so the first render shows the view model's state from before initialization
    /// completes.
    /// </summary>
    protected override async Task OnInitializedAsync()
    {
        await ViewModel.InitializeCommand.Execute();
    }

    /// <summary>
    /// Hides the speed and size lines when the total size is zero, e.g. TotalSize.Value 0 gives
    /// visibility hidden, and any other total gives no declarations. Because visibility rather than
    /// display is used, the hidden lines keep their space, so the block height stays the same.
    /// </summary>
    private static string DownloadInfoTextStyle(DownloadItemViewModel item)
    {
        var styleBuilder = MudBlazor.Utilities.StyleBuilder.Empty();
        styleBuilder = styleBuilder.AddStyle("visibility", "hidden", item.TotalSize.Value == 0);

        return styleBuilder.Build();
    }

    /// <summary>
    /// Click handler for the whole download block; unlike NavigateToDownloads it returns without
    /// awaiting the Send task.
    /// </summary>
    private void NavigateToDownloadPage()
    {
        Mediator.Send(new NavigateToDownloadPageCommand());
    }

    /// <summary>
    /// Any exception from the cancel command is caught and handed to Ignore, so a failed cancel
    /// does not escape the click handler.
    /// </summary>
    private static async Task CancelDownload(Shared.ViewModels.IViewModelCommand command)
    {
        try
        {
            await command.Execute();
        }
        catch (Exception e)
        {
            e.Ignore();
        }
    }

    /// <summary>
    /// Returns the Send task so the menu link's EventCallback awaits the navigation command.
    /// </summary>
    private Task NavigateToDownloads()
    {
        return Mediator.Send(new NavigateToDownloadPageCommand());
    }

    protected override void BuildRenderTree(RenderTreeBuilder builder)
    {
        // HasDownload both picks the shape and hands out the item through its out parameter; every
        // part of the progress block reads from that one item.
        if (ViewModel.HasDownload(out var downloadItem))
        {
            // Sequence numbers are fixed per source position and let Blazor diff this tree against
            // the previous render. They must stay constant, and the branches use separate ranges:
            // 0 to 46 for the download block, 47 to 51 for the link, and 52 for the style.
            builder.OpenComponent<MudStack>(0);
            builder.AddComponentParameter(1, "Class", "download-button");
            builder.AddComponentParameter(2, "onclick", EventCallback.Factory.Create<MouseEventArgs>(this, NavigateToDownloadPage));
            builder.AddAttribute(3, "ChildContent", (RenderFragment)(outerBuilder =>
            {
                outerBuilder.OpenComponent<MudDivider>(4);
                outerBuilder.AddComponentParameter(5, "FlexItem", true);
                outerBuilder.AddComponentParameter(6, "DividerType", DividerType.FullWidth);
                outerBuilder.CloseComponent();

                outerBuilder.OpenComponent<MudStack>(8);
                outerBuilder.AddComponentParameter(9, "Class", "pa-1");
                outerBuilder.AddAttribute(10, "ChildContent", (RenderFragment)(innerBuilder =>
                {
                    innerBuilder.OpenComponent<MudStack>(11);
                    innerBuilder.AddComponentParameter(12, "Row", true);
                    innerBuilder.AddComponentParameter(13, "Justify", (Justify?)Justify.SpaceBetween);
                    innerBuilder.AddComponentParameter(14, "Style", "overflow: hidden");
                    innerBuilder.AddAttribute(15, "ChildContent", (RenderFragment)(rowBuilder =>
                    {
                        rowBuilder.OpenComponent<MudText>(16);
                        rowBuilder.AddComponentParameter(17, "Style", "text-overflow: ellipsis; overflow: hidden; text-wrap: nowrap;");
                        rowBuilder.AddAttribute(18, "ChildContent", (RenderFragment)(nameBuilder =>
                        {
                            nameBuilder.AddContent(19, downloadItem.Name);
                        }));
                        rowBuilder.CloseComponent();

                        rowBuilder.OpenComponent<MudIconButton>(21);
                        rowBuilder.AddComponentParameter(22, "Icon", CloseIcon);
                        rowBuilder.AddComponentParameter(23, "Size", Size.Small);
                        rowBuilder.AddComponentParameter(24, "OnClick",
                            EventCallback.Factory.Create<MouseEventArgs>(this, () => CancelDownload(downloadItem.CancelCommand)));
                        // CanExecute is read when the tree is built, so the disabled state changes
                        // only on a later render.
                        rowBuilder.AddComponentParameter(25, "Disabled", !downloadItem.CancelCommand.CanExecute());
                        rowBuilder.CloseComponent();
                    }));
                    innerBuilder.CloseComponent();

                    innerBuilder.OpenComponent<MudProgressLinear>(27);
                    innerBuilder.AddComponentParameter(28, "Color", Color.Primary);
                    innerBuilder.AddComponentParameter(29, "Rounded", true);
                    innerBuilder.AddComponentParameter(30, "Striped", downloadItem.Indeterminate);
                    // With Max fixed at 1, Progress is a fraction, e.g. 0.25 fills a quarter of
                    // the bar; the bar is striped while the item is indeterminate.
                    innerBuilder.AddComponentParameter(31, "Max", 1d);
                    innerBuilder.AddComponentParameter(32, "Value", downloadItem.Progress);
                    innerBuilder.CloseComponent();

                    innerBuilder.OpenComponent<MudText>(34);
                    innerBuilder.AddComponentParameter(35, "Typo", Typo.body2);
                    innerBuilder.AddAttribute(36, "ChildContent", (RenderFragment)(textBuilder =>
                    {
                        // Item text comes first, then a div styled by DownloadInfoTextStyle
                        // holding a break, the speed followed by "/s", another break and "received
                        // / total", each formatted with the item's culture.
                        textBuilder.AddContent(37, downloadItem.Text);
                        textBuilder.OpenElement(39, "div");
                        textBuilder.AddAttribute(40, "style", DownloadInfoTextStyle(downloadItem));
                        textBuilder.AddMarkupContent(41, "<br>");
                        textBuilder.AddContent(42, downloadItem.BytesPerSecond.ToString(2, downloadItem.CultureInfo));
                        textBuilder.AddMarkupContent(43, "/s<br>");
                        textBuilder.AddContent(44, downloadItem.ReceivedSize.ToString(2, downloadItem.CultureInfo));
                        textBuilder.AddMarkupContent(45, " / ");
                        textBuilder.AddContent(46, downloadItem.TotalSize.ToString(2, downloadItem.CultureInfo));
                        textBuilder.CloseElement();
                    }));
                    innerBuilder.CloseComponent();
                }));
                outerBuilder.CloseComponent();
            }));
            builder.CloseComponent();
        }
        else
        {
            // Link shown when nothing is downloading; its label comes from the view model's
            // localizer under Button.Navigation.Downloads.
            builder.OpenComponent<NavigationMenuLink>(47);
            builder.AddComponentParameter(48, "Icon", DownloadIcon);
            builder.AddComponentParameter(49, "OnClick", EventCallback.Factory.Create<MouseEventArgs>(this, () => NavigateToDownloads()));
            builder.AddComponentParameter(50, "Active", ActivePage == ActivePage.Downloads);
            builder.AddComponentParameter(51, "Label", (string)ViewModel.Localizer["Button.Navigation.Downloads"]);
            builder.CloseComponent();
        }

        builder.AddMarkupContent(52, ButtonStyle);
    }
}
