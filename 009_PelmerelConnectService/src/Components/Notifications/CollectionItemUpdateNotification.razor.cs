/*
 * Renders one library-item update notice as a flat, bordered card. The card has a header row with
 * the item's icon, a localized title, a subtitle that shows the item's title, and a dismiss
 * button, with an update button below. Both buttons call the injected notification manager with
 * only Item.Id, so the card keeps no state of its own. Dismissing calls Remove, and updating calls
 * Execute with this component's service provider. The parent must set Item before the first
 * render, because the render tree reads its icon, title and id without checks.
 */
using System;
using Pelmerel.Connect.Service.Application;
using Pelmerel.Connect.Service.Application.Features.NotificationManager;
using Microsoft.AspNetCore.Components;
using Microsoft.AspNetCore.Components.Rendering;
using Microsoft.AspNetCore.Components.Web;
using Microsoft.Extensions.Localization;
using MudBlazor;
using System.Threading.Tasks;

namespace Pelmerel.Connect.Service.Components.Notifications;

public class CollectionItemUpdateNotification : ComponentBase
{
    /// <summary>
    /// Supplies the title, subtitle and button texts by key, and each lookup's Value is rendered as
    /// plain text content.
    /// </summary>
    [Inject]
    private IStringLocalizer<App> Localizer { get; init; } = null!;

    [Inject]
    private INotificationManager NotificationManager { get; init; } = null!;

    /// <summary>
    /// Injected only to be handed to Execute; the component itself resolves nothing from it.
    /// </summary>
    [Inject]
    private IServiceProvider ServiceProvider { get; init; } = null!;


    [Parameter]
    public LibraryItemUpdateNotification Item { get; set; } = null!;
    
    /// <summary>
    /// The handler is wrapped in an EventCallback whose receiver is this component, so Blazor
    /// re-renders the card once the returned task completes, after Execute has finished for this
    /// notification's id.
    /// </summary>
    private async Task OnUpdateClick()
    {
        await NotificationManager.Execute(ServiceProvider, Item.Id);
    }
    
    /// <summary>
    /// Dismisses by id only; the card cannot remove itself, so it disappears only when the list
    /// rendering it no longer yields this notification.
    /// </summary>
    private void RemoveNotification()
    {
        NotificationManager.Remove(Item.Id);
    }

    /// <summary>
    /// Each sequence number is fixed to its call site so the renderer can match frames between
    /// renders. When editing, keep every number constant for its line and increasing within a
    /// builder, or those parts are rebuilt rather than updated.
    /// </summary>
    protected override void BuildRenderTree(RenderTreeBuilder builder)
    {
        builder.OpenElement(0, "div");
        builder.OpenComponent<MudPaper>(1);
        builder.AddComponentParameter(2, "Class", "border-solid pa-3");
        builder.AddComponentParameter(3, "Elevation", 0);
        builder.AddComponentParameter(4, "Square", true);
        builder.AddComponentParameter(5, "ChildContent", (RenderFragment)(paperContent =>
        {
            paperContent.OpenComponent<MudStack>(6);
            paperContent.AddComponentParameter(7, "ChildContent", (RenderFragment)(stackContent =>
            {
                stackContent.OpenComponent<MudStack>(8);
                stackContent.AddComponentParameter(9, "Row", true);
                stackContent.AddComponentParameter(10, "AlignItems", (AlignItems?)AlignItems.Center);
                stackContent.AddComponentParameter(11, "ChildContent", (RenderFragment)(rowContent =>
                {
                    rowContent.OpenComponent<MudImage>(12);
                    rowContent.AddComponentParameter(13, "Width", (int?)40);
                    rowContent.AddComponentParameter(14, "Height", (int?)40);
                    rowContent.AddComponentParameter(15, "Src", Item.IconImage);
                    rowContent.CloseComponent();

                    rowContent.OpenComponent<MudStack>(17);
                    rowContent.AddComponentParameter(18, "Spacing", 1);
                    rowContent.AddComponentParameter(19, "ChildContent", (RenderFragment)(textContent =>
                    {
                        textContent.OpenComponent<MudText>(20);
                        textContent.AddComponentParameter(21, "Typo", Typo.h5);
                        textContent.AddComponentParameter(22, "ChildContent", (RenderFragment)(titleContent =>
                        {
                            titleContent.AddContent(23, Localizer["Notifications.Updates.Title"].Value);
                        }));
                        textContent.CloseComponent();

                        textContent.OpenComponent<TextWithPlaceholder>(25);
                        textContent.AddComponentParameter(26, "Typo", Typo.body2);
                        textContent.AddComponentParameter(27, "Text", Localizer["Notifications.Updates.Subtitle"].Value);
                        // The template ignores the string context it receives and always renders
                        // Item.Title in a span, so the subtitle's placeholder shows the item's
                        // title.
                        textContent.AddComponentParameter(28, "PlaceholderTemplate", (RenderFragment<string>)(context => placeholder =>
                        {
                            placeholder.OpenElement(29, "span");
                            placeholder.AddContent(30, Item.Title);
                            placeholder.CloseElement();
                        }));
                        textContent.CloseComponent();
                    }));
                    rowContent.CloseComponent();

                    rowContent.OpenComponent<MudIconButton>(32);
                    rowContent.AddComponentParameter(33, "Icon", "<path d=\"M19,6.41L17.59,5L12,10.59L6.41,5L5,6.41L10.59,12L5,17.59L6.41,19L12,13.41L17.59,19L19,17.59L13.41,12L19,6.41Z\" />");
                    rowContent.AddComponentParameter(34, "Class", "align-self-start pa-0");
                    rowContent.AddComponentParameter(35, "Style", "margin-left: auto");
                    rowContent.AddComponentParameter(36, "Size", Size.Small);
                    // Wired to RemoveNotification, this button dismisses the notice without
                    // running the update. align-self-start and the auto left margin push it to the
                    // top of the row's far end.
                    rowContent.AddComponentParameter(37, "OnClick", EventCallback.Factory.Create<MouseEventArgs>(this, new Action(RemoveNotification)));
                    rowContent.CloseComponent();
                }));
                stackContent.CloseComponent();

                stackContent.OpenComponent<MudButton>(39);
                stackContent.AddComponentParameter(40, "Color", Color.Primary);
                stackContent.AddComponentParameter(41, "Variant", Variant.Filled);
                // Using Func<Task> lets the EventCallback await Execute, so the re-render comes
                // after the update call finishes rather than when it starts.
                stackContent.AddComponentParameter(42, "OnClick", EventCallback.Factory.Create<MouseEventArgs>(this, new Func<Task>(OnUpdateClick)));
                stackContent.AddComponentParameter(43, "Size", Size.Small);
                stackContent.AddComponentParameter(44, "ChildContent", (RenderFragment)(buttonContent =>
                {
                    buttonContent.AddContent(45, Localizer["Button.Update"].Value);
                }));
                stackContent.CloseComponent();
            }));
            paperContent.CloseComponent();
        }));
        builder.CloseComponent();
        builder.CloseElement();
    }
}
