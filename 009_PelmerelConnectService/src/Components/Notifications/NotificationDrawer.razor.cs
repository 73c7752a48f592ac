/*
 * Renders a temporary side drawer whose open state comes from ViewModel.NotificationDrawer.IsOpen,
 * with a header holding a localized title and a close button. Below the header it lists one
 * NotificationItem per entry in ViewModel.Items or, when there are none, a localized
 * no-notifications message. The only state change made here is the close button's call to Close.
 * That callback targets this component, so Blazor re-renders it and Open picks up the new value.
 * The parent must supply ViewModel, since every render reads from it.
 */
using System;
using System.Linq;
using Pelmerel.Connect.Service.Application;
using Pelmerel.Connect.Service.Application.Features.NotificationManager;
using Pelmerel.Connect.Service.Application.ViewModels.AuthorizedLayout;
using Microsoft.AspNetCore.Components;
using Microsoft.AspNetCore.Components.Rendering;
using Microsoft.AspNetCore.Components.Web;
using Microsoft.Extensions.Localization;
using MudBlazor;

namespace Pelmerel.Connect.Service.Components.Notifications;

public class NotificationDrawer : ComponentBase
{
    [Inject]
    private IStringLocalizer<App> Localizer { get; init; } = null!;


    [Parameter]
    [EditorRequired]
    public AuthorizedLayoutViewModel ViewModel { get; set; } = null!;

    [Parameter]
    public int Elevation { get; set; } = 1;

    [Parameter]
    public Anchor Anchor { get; set; } = Anchor.End;
    
    /// <summary>
    /// Passed on inverted: the default true renders the drawer with Overlay off, and false turns
    /// the overlay on.
    /// </summary>
    [Parameter]
    public bool DisableOverlay { get; set; } = true;

    [Parameter]
    public EventCallback<bool> OpenChanged { get; set; }

    /// <summary>
    /// Default SVG path markup for the header button's icon; a parent can pass its own markup in
    /// the same form.
    /// </summary>
    [Parameter]
    public string CloseIcon { get; set; } = "<path d=\"M19,6.41L17.59,5L12,10.59L6.41,5L5,6.41L10.59,12L5,17.59L6.41,19L12,13.41L17.59,19L19,17.59L13.41,12L19,6.41Z\" />";
    
    [Parameter]
    public DrawerClipMode ClipMode { get; set; } = DrawerClipMode.Always;

    protected override void BuildRenderTree(RenderTreeBuilder builder)
    {
        builder.OpenComponent<MudDrawer>(0);
        builder.AddComponentParameter(1, "Anchor", Anchor);
        builder.AddComponentParameter(2, "Overlay", !DisableOverlay);
        builder.AddComponentParameter(3, "ClipMode", ClipMode);
        builder.AddComponentParameter(4, "Elevation", Elevation);
        // Read from the view model on each render, so opening or closing the drawer means changing
        // NotificationDrawer and re-rendering this component.
        builder.AddComponentParameter(5, "Open", ViewModel.NotificationDrawer.IsOpen);
        builder.AddComponentParameter(6, "Variant", DrawerVariant.Temporary);
        builder.AddComponentParameter(7, "Width", "370px");
        builder.AddComponentParameter(8, "ChildContent", (RenderFragment)(drawerContent =>
        {
            drawerContent.OpenComponent<MudDrawerHeader>(9);
            drawerContent.AddComponentParameter(10, "Dense", true);
            drawerContent.AddComponentParameter(11, "Style", "justify-content: space-between");
            drawerContent.AddComponentParameter(12, "Class", "align-center");
            drawerContent.AddComponentParameter(13, "ChildContent", (RenderFragment)(headerContent =>
            {
                headerContent.OpenComponent<MudText>(14);
                headerContent.AddComponentParameter(15, "Class", "ma-2");
                headerContent.AddComponentParameter(16, "Style", "color: var(--mud-palette-text-primary)");
                headerContent.AddComponentParameter(17, "Typo", Typo.h3);
                headerContent.AddComponentParameter(18, "ChildContent", (RenderFragment)(titleContent =>
                {
                    titleContent.AddContent(19, Localizer["Notifications.Title"].Value);
                }));
                headerContent.CloseComponent();

                headerContent.OpenComponent<MudIconButton>(21);
                headerContent.AddComponentParameter(22, "Color", Color.Default);
                headerContent.AddComponentParameter(23, "Icon", CloseIcon);
                // Calls Close on the view model's drawer state. Because this component is the
                // callback receiver, Blazor re-renders it afterwards and Open reflects the changed
                // IsOpen.
                headerContent.AddComponentParameter(24, "OnClick", EventCallback.Factory.Create<MouseEventArgs>(this, new Action(() => ViewModel.NotificationDrawer.Close())));
                headerContent.AddComponentParameter(25, "Size", Size.Small);
                headerContent.CloseComponent();
            }));
            drawerContent.CloseComponent();

            // Any() and the foreach below each enumerate Items, so the sequence is read twice per
            // render, and an empty sequence falls through to the empty-state block.
            if (ViewModel.Items.Any())
            {
                drawerContent.OpenElement(26, "div");
                drawerContent.AddAttribute(27, "class", "notification-items");
                drawerContent.AddAttribute(28, "b-bwfw353hao");
                // Every notification becomes a NotificationItem, which renders only the kinds it
                // recognizes, so an entry can produce no visible row.
                foreach (Notification notification in ViewModel.Items)
                {
                    drawerContent.OpenComponent<NotificationItem>(29);
                    drawerContent.AddComponentParameter(30, "Notification", notification);
                    drawerContent.CloseComponent();
                }
                drawerContent.CloseElement();
                // Returns from the ChildContent lambda, not from BuildRenderTree, so the
                // empty-state markup is skipped while the outer builder still closes the drawer.
                return;
            }

            // Reached only when Items yields nothing.
            drawerContent.OpenElement(31, "div");
            drawerContent.AddAttribute(32, "class", "no-records");
            drawerContent.AddAttribute(33, "b-bwfw353hao");
            drawerContent.OpenComponent<MudText>(34);
            drawerContent.AddComponentParameter(35, "Class", "ma-2");
            drawerContent.AddComponentParameter(36, "Typo", Typo.body1);
            drawerContent.AddComponentParameter(37, "ChildContent", (RenderFragment)(emptyContent =>
            {
                emptyContent.AddContent(38, Localizer["Notifications.NoNotifications"].Value);
            }));
            drawerContent.CloseComponent();
            drawerContent.CloseElement();
        }));
        builder.CloseComponent();
    }
}
