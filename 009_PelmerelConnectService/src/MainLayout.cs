/*
 * Renders the application shell around every routed page and ties it to consent and error
 * handling. On initialization it attaches two consent-provider handlers, lets the base view-model
 * component initialize, then publishes a ready notification through MediatR; disposal detaches the
 * same handlers. The render tree places the global exception handler, the consent provider and the
 * MudBlazor theme, dialog, popover and snackbar providers ahead of the layout. After them come an
 * app bar, named section outlets and the page body. Exceptions caught by the handler come back
 * through AfterExceptionDialog, which chooses between signing out and going home.
 */
using Pelmerel.Connect.Service.Application.Features.Account.Commands.SignOut;
using Pelmerel.Connect.Service.Application.Features.Analytics.Notifications;
using Pelmerel.Connect.Service.Application.Features.DesktopClientBridge.Notifications;
using Pelmerel.Connect.Service.Application.Features.Navigation.NavigateToHomePage;
using Pelmerel.Connect.Service.Application.GraphQL.Client.Exceptions;
using Pelmerel.Connect.Service.Application.ViewModels;
using Pelmerel.Connect.Service.Components;
using Pelmerel.Connect.Service.Features.Snackbar;
using Pelmerel.Connect.Service.Features.Theme;
using Pelmerel.Connect.Service.Pages.Authorized.Settings.PrivacySettings;
using Pelmerel.Connect.Shared.UI.Dialogs.ErrorDialog;
using Pelmerel.Connect.Shared.UI.ViewModels;
using MediatR;
using Microsoft.AspNetCore.Components;
using Microsoft.AspNetCore.Components.Rendering;
using Microsoft.AspNetCore.Components.Sections;
using MudBlazor;
using System;
using System.Collections.Generic;
using System.Security.Authentication;
using System.Threading.Tasks;
using UserCentrics;

namespace Pelmerel.Connect.Service;
/// <summary>
/// The view model supplies the theme flag, logo visibility and localizer read while rendering. The
/// mediator and consent service arrive through constructor injection.
/// </summary>
public sealed class MainLayout : ViewModelLayoutComponent<MainLayoutViewModel>
{
    public MainLayout(MainLayoutViewModel viewModel, IMediator mediator, IUserCentrics userCentrics) : base(viewModel)
    {
        Mediator = mediator;
        UserCentrics = userCentrics;
    }

    private IMediator Mediator { get; }

    private IUserCentrics UserCentrics { get; }

    protected override async Task OnInitializedAsync()
    {
        // These two subscriptions are paired with the removals in Dispose, so adding another
        // handler here needs a matching removal there.
        UserCentrics.OnBeforeInitialPageLoad += UserCentricsOnBeforeInitialPageLoad;
        UserCentrics.OnUcEvent += UserCentricsOnUcEvent;

        await base.OnInitializedAsync();

        // Published only after base initialization has completed, so the ready signal follows the
        // layout's own setup.
        await Mediator.Publish(new ServiceReadyNotification());
    }

    /// <summary>
    /// Built anew on every read, so each render passes the current theme. For example, IsDarkTheme
    /// true yields data-theme="dark" on the layout's root element.
    /// </summary>
    private Dictionary<string, object> UserAttributes => new Dictionary<string, object>
    {

        { "data-theme", ViewModel.IsDarkTheme ? "dark" : "light" }
    };

    /// <summary>
    /// Forwards each consent status change as a MediatR notification that carries the original
    /// event arguments.
    /// </summary>
    private void UserCentricsOnUcEvent(ConsentStatusEventArgs ev)
    {
        Mediator.Publish(new ConsentStatusChangedNotification(ev));
    }

    private void UserCentricsOnBeforeInitialPageLoad()
    {
        // The command is sent inside InvokeAsync so it runs on the component's dispatcher,
        // whatever thread raised the event.
        InvokeAsync(async () =>
        {
            await Mediator.Send(new LoadPrivacySettingsCommand());
        });
    }

    private Task AfterExceptionDialog(Exception exception)
    {
        // Authentication failures end the session, whether thrown directly or reported by the
        // gateway client; every other exception sends the user to the home page. For example, a
        // GatewayException whose IsAuthenticationException returns true leads to SignOutCommand.
        if (exception is AuthenticationException || (exception is GatewayException ge && ge.IsAuthenticationException()))
         return Mediator.Send(new SignOutCommand());

        return Mediator.Send(new NavigateToHomePageCommand());
    }

    protected override void Dispose(bool disposing)
    {
        // Detaching the handlers stops the consent service from calling into a disposed layout.
        UserCentrics.OnBeforeInitialPageLoad -= UserCentricsOnBeforeInitialPageLoad;
        UserCentrics.OnUcEvent -= UserCentricsOnUcEvent;
        base.Dispose(disposing);
    }

    protected override void BuildRenderTree(RenderTreeBuilder builder)
    {
        // Sequence numbers are fixed literals because Blazor's diff matches frames by them. Keep
        // each one unique within its builder and never compute them.
        builder.OpenComponent<GlobalExceptionHandler>(0);
        // The handler invokes AfterExceptionDialog with the exception it caught.
        builder.AddComponentParameter(1, "AfterException", EventCallback.Factory.Create<Exception>(this, AfterExceptionDialog));
        builder.AddComponentParameter(2, "Localizer", ViewModel.Localizer);
        builder.CloseComponent();

        builder.OpenComponent<UserCentricsProvider>(4);
        builder.AddComponentParameter(5, "DataSettingsId", "YOUR_USERCENTRICS_SETTINGS_ID");
        builder.CloseComponent();

        builder.OpenComponent<MudThemeProvider>(7);
        builder.AddComponentParameter(8, "IsDarkMode", ViewModel.IsDarkTheme);
        builder.AddComponentParameter(9, "Theme", Features.Theme.ThemeProvider.Theme);
        builder.CloseComponent();

        builder.OpenComponent<MudDialogProvider>(11);
        // Dialogs show a close button but ignore backdrop clicks, so they close only through their
        // own controls.
        builder.AddComponentParameter(12, "CloseButton", true);
        builder.AddComponentParameter(13, "BackdropClick", false);
        builder.AddComponentParameter(14, "MaxWidth", MaxWidth.Medium);
        builder.CloseComponent();

        builder.OpenComponent<MudPopoverProvider>(16);
        builder.CloseComponent();

        builder.OpenComponent<MudSnackbarProvider>(18);
        builder.CloseComponent();

        builder.OpenComponent<Features.Snackbar.SnackbarProvider>(20);
        builder.CloseComponent();

        // MudLayout receives the theme attribute, and its content comes from BuildLayoutContent:
        // the app bar, the drawers outlet and the main content.
        builder.OpenComponent<MudLayout>(22);
        builder.AddComponentParameter(23, "UserAttributes", UserAttributes);
        builder.AddAttribute(24, "ChildContent", new RenderFragment(BuildLayoutContent));
        builder.CloseComponent();
    }

    private void BuildLayoutContent(RenderTreeBuilder builder)
    {
        builder.OpenComponent<MudAppBar>(25);
        builder.AddComponentParameter(26, "Gutters", false);
        builder.AddComponentParameter(27, "Elevation", 3);
        // This drag-region style lets a hosting window be moved by dragging the app bar.
        builder.AddComponentParameter(28, "Style", "-webkit-app-region: drag");
        builder.AddAttribute(29, "ChildContent", new RenderFragment(BuildAppBarContent));
        builder.CloseComponent();

        // Pages fill named outlets by supplying SectionContent with the same name: drawers here,
        // and top-bar inside the app bar.
        builder.OpenComponent<SectionOutlet>(44);
        builder.AddComponentParameter(45, "SectionName", "drawers");
        builder.CloseComponent();

        builder.OpenComponent<MudMainContent>(47);
        builder.AddAttribute(48, "ChildContent", new RenderFragment(BuildMainContent));
        builder.CloseComponent();
    }

    private void BuildAppBarContent(RenderTreeBuilder builder)
    {
        // The logo is added only when the view model enables it, and its variant follows the
        // current theme.
        if (ViewModel.ShowLogo)
        {
            builder.OpenComponent<ThemedSvg>(30);
            builder.AddComponentParameter(31, "Dark", ViewModel.IsDarkTheme);
            builder.AddComponentParameter(32, "Class", "pl-4 pt-1");
            builder.AddComponentParameter(33, "Width", "180px");
            builder.AddComponentParameter(34, "Src", "images/pelmerel-connect-logo.svg");
            builder.CloseComponent();
        }

        builder.OpenComponent<MudSpacer>(35);
        builder.CloseComponent();

        builder.OpenComponent<SectionOutlet>(37);
        builder.AddComponentParameter(38, "SectionName", "top-bar");
        builder.CloseComponent();

        builder.OpenComponent<MudDivider>(40);
        builder.AddComponentParameter(41, "Vertical", true);
        builder.AddComponentParameter(42, "FlexItem", true);
        builder.CloseComponent();
    }

    private void BuildMainContent(RenderTreeBuilder builder)
    {
        // Body is the content of the routed page that this layout wraps.
        builder.AddContent(49, Body);

        // The scroll-to-top control wraps a primary-colored floating button whose icon is given as
        // inline SVG path markup.
        builder.OpenComponent<MudScrollToTop>(51);
        builder.AddAttribute(52, "ChildContent", new RenderFragment(scrollBuilder =>
        {
            scrollBuilder.OpenComponent<MudFab>(53);
            scrollBuilder.AddComponentParameter(54, "Color", Color.Primary);
            scrollBuilder.AddComponentParameter(55, "StartIcon", "<path d=\"M7.03 9.97H11.03V18.89L13.04 18.92V9.97H17.03L12.03 4.97Z\" />");
            scrollBuilder.CloseComponent();
        }));
        builder.CloseComponent();
    }
}
