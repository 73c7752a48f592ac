/*
 * Shows a reminder box only while the saved tour state is Skipped. Its main button restarts the
 * tour through TourService, and its corner button marks the tour Finished and saves settings by
 * sending a SaveSettingsCommand through MediatR. The component listens to the service's
 * TourStarted and TourEnded events. It hides the box with CSS while any tour runs and shows it
 * again afterwards. When a tour that this box started ends, the outcome is saved: skipping again
 * keeps the state Skipped, while finishing sets Finished and opens a finish dialog.
 */
using System;
using System.Threading.Tasks;
using Pelmerel.Connect.Service.Application;
using Pelmerel.Connect.Service.Application.Dialogs;
using Pelmerel.Connect.Service.Application.Features.Service.Commands.SaveSettings;
using Pelmerel.Connect.Service.Application.Features.Service;
using Pelmerel.Connect.Shared.UI.Tour.Models;
using Pelmerel.Connect.Shared.UI.Tour.Services;
using Microsoft.AspNetCore.Components;
using Microsoft.AspNetCore.Components.Rendering;
using Microsoft.AspNetCore.Components.Web;
using Microsoft.Extensions.Localization;
using Microsoft.Extensions.Options;
using MediatR;
using MudBlazor;

namespace Pelmerel.Connect.Service.Pages.Authorized.Home.Components;

[Layout(typeof(AuthorizedLayout))]
public class HomePageTourRemembranceElement : ComponentBase, IDisposable
{
    /// <summary>
    /// CSS display value that is spliced into the generated style block. The tour events switch it
    /// between "block" and "none", so the box is hidden without changing the rendered structure.
    /// </summary>
    private string _display = "block";
    /// <summary>
    /// Only StartTour sets this, and TourEnded resets it after checking it so that tours started
    /// anywhere else never change the saved tour state.
    /// </summary>
    private bool _startedSkippedTour;

    /// <summary>
    /// Every save path first sets TourState on this shared Settings.Value and then sends a
    /// SaveSettingsCommand that takes no arguments.
    /// </summary>
    [Inject] private IOptions<Pelmerel.Connect.Service.Application.Features.Service.Settings> Settings { get; init; }

    [Inject] private ISender Sender { get; init; }

    [Inject] private TourService TourService { get; init; }

    [Inject] private IDialogService DialogService { get; init; }

    [Inject] private IStringLocalizer<App> Localizer { get; init; }

    protected override void OnAfterRender(bool firstRender)
    {
        // The handlers are attached once, on the first render, and Dispose detaches them again.
        if (firstRender)
        {
            TourService.TourStarted += TourServiceOnTourStarted;
            TourService.TourEnded += TourServiceOnTourEnded;
        }

        base.OnAfterRender(firstRender);
    }

    /// <summary>
    /// InvokeAsync runs StateHasChanged on the renderer's dispatcher, because the service may raise
    /// this event outside the component's render context.
    /// </summary>
    private async Task TourServiceOnTourStarted(object sender, EventArgs e)
    {
        _display = "none";
        
        await InvokeAsync(StateHasChanged);
    }

    /// <summary>
    /// The box renders only in the Skipped state, so after Finished is saved it renders nothing.
    /// Because the EventCallback is bound to this component, it re-renders once the returned task
    /// completes.
    /// </summary>
    private async Task Close()
    {
        Settings.Value.TourState = TourState.Completed;
        
        await Sender.Send(new SaveSettingsCommand());
    }

    private void StartTour()
    {
        // The flag is set before StartTour is called, so it is already true whenever the resulting
        // TourEnded fires.
        _startedSkippedTour = true;
        TourService.StartTour();
    }

    private async Task TourServiceOnTourEnded(object sender, EventArgs e)
    {
        // The box becomes visible again for every tour that ends, even one that this component did
        // not start.
        _display = "block";
        
        await InvokeAsync(StateHasChanged);

        if (!_startedSkippedTour)
        {
            return;
        }

        _startedSkippedTour = false;
        
        // If the tour was skipped again, the state stays Skipped and the reminder keeps showing.
        if (TourService.HasBeenSkipped)
        {
            Settings.Value.TourState = TourState.Skipped;
            
            await Sender.Send(new SaveSettingsCommand());
        }
        else
        {
            Settings.Value.TourState = TourState.Completed;
        
            await Sender.Send(new SaveSettingsCommand());
        
            // The tour was completed, so the dialog opens only after the Finished state has been
            // sent for saving. Its title comes from the localizer and its maximum width is Small.
            await DialogService.ShowAsync<TourFinishDialog>(Localizer["Tour.End.Title"], new DialogOptions
            {
                MaxWidth = MaxWidth.Small
            });
        }
    }
    
    public void Dispose()
    {
        // Standard dispose pattern. Suppressing finalization is harmless because the class
        // declares no finalizer.
        Dispose(true);
        GC.SuppressFinalize(this);
    }

    protected virtual void Dispose(bool disposing)
    {
        if (!disposing)
        {
            return;
        }

        // Detaching both handlers stops the TourService from calling into this instance after the
        // component is removed.
        TourService.TourEnded -= TourServiceOnTourEnded;
        TourService.TourStarted -= TourServiceOnTourStarted;
    }

    protected override void BuildRenderTree(RenderTreeBuilder builder)
    {
        // For Finished or any other state that is not Skipped, nothing is emitted at all,
        // including the style block below.
        if (Settings.Value.TourState != TourState.Skipped)
        {
            return;
        }

        builder.OpenComponent<MudPaper>(0);
        builder.AddComponentParameter(1, "Class", "remembrance-box pa-5");
        builder.AddComponentParameter(2, "Outlined", true);
        // The paper holds a MudGrid split into a 9-column item for the description and a 3-column
        // item for the start button.
        builder.AddAttribute(3, "ChildContent", (RenderFragment)(paper =>
        {
            paper.OpenComponent<MudGrid>(4);
            paper.AddComponentParameter(5, "Justify", Justify.Center);
            paper.AddComponentParameter(6, "Class", "align-center");
            paper.AddAttribute(7, "ChildContent", (RenderFragment)(grid =>
            {
                grid.OpenComponent<MudItem>(8);
                grid.AddComponentParameter(9, "xs", 9);
                grid.AddAttribute(10, "ChildContent", (RenderFragment)(textItem =>
                {
                    textItem.OpenComponent<MudStack>(11);
                    textItem.AddComponentParameter(12, "Row", true);
                    textItem.AddComponentParameter(13, "AlignItems", (AlignItems?)AlignItems.Center);
                    textItem.AddAttribute(14, "ChildContent", (RenderFragment)(stack =>
                    {
                        stack.OpenComponent<MudIcon>(15);
                        stack.AddComponentParameter(16, "Icon", "<path d=\"M11,18H13V16H11V18M12,2A10,10 0 0,0 2,12A10,10 0 0,0 12,22A10,10 0 0,0 22,12A10,10 0 0,0 12,2M12,20C7.59,20 4,16.41 4,12C4,7.59 7.59,4 12,4C16.41,4 20,7.59 20,12C20,16.41 16.41,20 12,20M12,6A4,4 0 0,0 8,10H10A2,2 0 0,1 12,8A2,2 0 0,1 14,10C14,12 11,11.75 11,15H13C13,12.75 16,12.5 16,10A4,4 0 0,0 12,6Z\" />");
                        stack.AddComponentParameter(17, "Size", Size.Large);
                        stack.CloseComponent();
                        stack.AddMarkupContent(18, "\r\n                    ");
                        stack.OpenComponent<MudText>(19);
                        stack.AddAttribute(20, "ChildContent", (RenderFragment)(text =>
                        {
                            text.AddContent(21, (string)Localizer["Tour.Remembrance.Description"]);
                        }));
                        stack.CloseComponent();
                    }));
                    textItem.CloseComponent();
                }));
                grid.CloseComponent();
                grid.AddMarkupContent(22, "\r\n            ");
                grid.OpenComponent<MudItem>(23);
                grid.AddComponentParameter(24, "xs", 3);
                grid.AddComponentParameter(25, "Style", "display: flex; justify-content: center; align-items: center;");
                grid.AddAttribute(26, "ChildContent", (RenderFragment)(buttonItem =>
                {
                    buttonItem.OpenComponent<MudButton>(27);
                    buttonItem.AddComponentParameter(28, "Variant", Variant.Filled);
                    buttonItem.AddComponentParameter(29, "Color", Color.Primary);
                    buttonItem.AddComponentParameter(30, "OnClick", EventCallback.Factory.Create<MouseEventArgs>(this, StartTour));
                    buttonItem.AddAttribute(31, "ChildContent", (RenderFragment)(button =>
                    {
                        button.AddContent(32, (string)Localizer["Tour.Remembrance.Start"]);
                    }));
                    buttonItem.CloseComponent();
                }));
                grid.CloseComponent();
            }));
            paper.CloseComponent();
            paper.AddMarkupContent(33, "\r\n        ");
            // This button is absolutely positioned at the paper's top-right corner. That works
            // because the style below gives .remembrance-box position: relative. Clicking it runs
            // Close.
            paper.OpenComponent<MudIconButton>(34);
            paper.AddComponentParameter(35, "Icon", "<path d=\"M19,6.41L17.59,5L12,10.59L6.41,5L5,6.41L10.59,12L5,17.59L6.41,19L12,13.41L17.59,19L19,17.59L13.41,12L19,6.41Z\" />");
            paper.AddComponentParameter(36, "Style", "position: absolute; top: 0; right: 0;");
            paper.AddComponentParameter(37, "Size", Size.Small);
            paper.AddComponentParameter(38, "title", Localizer["Button.Close"]);
            paper.AddComponentParameter(39, "OnClick", EventCallback.Factory.Create<MouseEventArgs>(this, Close));
            paper.CloseComponent();
        }));
        builder.CloseComponent();

        // The style block is built from two markup chunks with _display placed between them, so
        // the tour events control .remembrance-box visibility. The ::before rule draws a blurred
        // gradient glow behind the box at z-index -1.
        builder.OpenElement(40, "style");
        builder.AddMarkupContent(41,
            "\r\n        .remembrance-box:before {\r\n" +
            "            content: \"\";\r\n" +
            "            z-index: -1;\r\n" +
            "            position: absolute;\r\n" +
            "            top: 0;\r\n" +
            "            right: -20px;\r\n" +
            "            bottom: 0;\r\n" +
            "            left: -20px;\r\n" +
            "            background: linear-gradient(270deg, #00a4ef 0%, #d5294f 100%);\r\n" +
            "            transform: translate3d(0px, 0px, 0) scale(0.95);\r\n" +
            "            filter: blur(20px);\r\n" +
            "            opacity: 0.7;\r\n" +
            "            transition: opacity 0.3s;\r\n" +
            "            border-radius: inherit;\r\n" +
            "        }\r\n\r\n" +
            "        .remembrance-box {\r\n" +
            "            position: relative;\r\n" +
            "            display: ");
        builder.AddContent(42, _display);
        builder.AddMarkupContent(43,
            ";\r\n        }\r\n\r\n" +
            "        /* \r\n" +
            "        * Prevents issues when the parent creates a \r\n" +
            "        * stacking context. (For example, using the transform\r\n" +
            "        * property )\r\n" +
            "        */\r\n" +
            "        .remembrance-box::after {\r\n" +
            "            content: \"\";\r\n" +
            "            z-index: -1;\r\n" +
            "            position: absolute;\r\n" +
            "            top: 0;\r\n" +
            "            right: 0;\r\n" +
            "            bottom: 0;\r\n" +
            "            left: 0;\r\n" +
            "            background: inherit;\r\n" +
            "            border-radius: inherit;\r\n" +
            "        }\r\n    ");
        builder.CloseElement();
    }
}
