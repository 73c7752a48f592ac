/*
 * The account button at the right of the top bar: an account icon with a dot in the layout's
 * online-indicator colour, opening a menu. The menu opens the user's account on the web, the
 * settings page, and signing out, which first asks for confirmation in SignOutDialog and sends
 * SignOutCommand only when the user confirms.
 */
using Pelmerel.Connect.Service.Application.Features.Account.Commands.SignOut;
using Pelmerel.Connect.Service.Application.Features.Navigation.NavigateToSettingsPage;
using Pelmerel.Connect.Service.Application.ViewModels.AuthorizedLayout;
using Pelmerel.Connect.Service.Components.User.Commands.NavigateToMyPelmerel;
using Pelmerel.Connect.Service.Dialogs.SignOutDialog;
using MediatR;
using Microsoft.AspNetCore.Components;
using Microsoft.AspNetCore.Components.Rendering;
using Microsoft.AspNetCore.Components.Web;
using Microsoft.Extensions.Localization;
using MudBlazor;

namespace Pelmerel.Connect.Service.Pages.Authorized;

public sealed class AccountMenu : ComponentBase
{
    private const string AccountIcon = "<path d=\"M12,19.2C9.5,19.2 7.29,17.92 6,16C6.03,14 10,12.9 12,12.9C14,12.9 17.97,14 18,16C16.71,17.92 14.5,19.2 12,19.2M12,5A3,3 0 0,1 15,8A3,3 0 0,1 12,11A3,3 0 0,1 9,8A3,3 0 0,1 12,5M12,2A10,10 0 0,0 2,12A10,10 0 0,0 12,22A10,10 0 0,0 22,12C22,6.47 17.5,2 12,2Z\" />";

    [Inject]
    private ISender Sender { get; init; } = null!;

    [Inject]
    private IDialogService DialogService { get; init; } = null!;

    [Inject]
    private IStringLocalizer<App> Localizer { get; init; } = null!;

    [Parameter, EditorRequired]
    public required AuthorizedLayoutViewModel ViewModel { get; set; }

    private Task OpenAccount() => Sender.Send(new NavigateToMyPelmerelCommand());

    private Task OpenSettings() => Sender.Send(new NavigateToSettingsPageCommand());

    private async Task SignOut()
    {
        var dialog = await DialogService.ShowAsync<SignOutDialog>(string.Empty);
        var result = await dialog.Result;

        if (result is { Canceled: false })
            await Sender.Send(new SignOutCommand());
    }

    protected override void BuildRenderTree(RenderTreeBuilder builder)
    {
        builder.OpenComponent<MudBadge>(0);
        builder.AddComponentParameter(1, "Dot", true);
        builder.AddComponentParameter(2, "Overlap", true);
        builder.AddComponentParameter(3, "Color", ViewModel.OnlineIndicatorColor);
        builder.AddComponentParameter(4, "Origin", Origin.BottomRight);
        builder.AddAttribute(5, "ChildContent", (RenderFragment)(badge =>
        {
            badge.OpenComponent<MudMenu>(6);
            badge.AddComponentParameter(7, "Icon", AccountIcon);
            badge.AddComponentParameter(8, "AnchorOrigin", Origin.BottomRight);
            badge.AddComponentParameter(9, "TransformOrigin", Origin.TopRight);
            badge.AddComponentParameter(10, "Dense", true);
            badge.AddComponentParameter(11, "Style", "-webkit-app-region: no-drag");
            badge.AddAttribute(12, "ChildContent", (RenderFragment)(menu =>
            {
                menu.OpenComponent<MudMenuItem>(13);
                menu.AddComponentParameter(14, "OnClick", EventCallback.Factory.Create<MouseEventArgs>(this, OpenAccount));
                menu.AddAttribute(15, "ChildContent", (RenderFragment)(item => item.AddContent(16, Localizer["Button.Link.Account"].Value)));
                menu.CloseComponent();

                menu.OpenComponent<MudMenuItem>(17);
                menu.AddComponentParameter(18, "OnClick", EventCallback.Factory.Create<MouseEventArgs>(this, OpenSettings));
                menu.AddAttribute(19, "ChildContent", (RenderFragment)(item => item.AddContent(20, Localizer["Button.Navigation.Settings"].Value)));
                menu.CloseComponent();

                menu.OpenComponent<MudMenuItem>(21);
                menu.AddComponentParameter(22, "OnClick", EventCallback.Factory.Create<MouseEventArgs>(this, SignOut));
                menu.AddAttribute(23, "ChildContent", (RenderFragment)(item => item.AddContent(24, Localizer["Dialog.SignOut.SignOut"].Value)));
                menu.CloseComponent();
            }));
            badge.CloseComponent();
        }));
        builder.CloseComponent();
    }
}
