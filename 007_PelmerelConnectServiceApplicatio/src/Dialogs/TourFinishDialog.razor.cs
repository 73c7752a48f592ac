/*
 * Code-behind for the dialog shown when the tour ends. The filled button closes the dialog through
 * the cascaded dialog instance. The icon button sends a MediatR command that opens the app's
 * support link.
 */
using Pelmerel.Connect.Service.Application.Pages.Shop.Item;
using Pelmerel.Connect.Service.Application.Shop.Commands;
using MediatR;
using Microsoft.AspNetCore.Components;
using Microsoft.Extensions.Localization;
using MudBlazor;

namespace Pelmerel.Connect.Service.Application.Dialogs;

public partial class TourFinishDialog : ComponentBase
{
    /// <summary>
    /// Raw SVG path markup given to the icon button as its icon.
    /// </summary>
    private const string SupportIcon =
        "<path d=\"M20,8L12,13L4,8V6L12,11L20,6M20,4H4C2.89,4 2,4.89 2,6V18A2,2 0 0,0 4,20H20A2,2 0 0,0 22,18V6C22,4.89 21.1,4 20,4Z\" />";

    [CascadingParameter] private IMudDialogInstance DialogReference { get; set; } = default!;

    private readonly IStringLocalizer<App> _localizer;

    private readonly ISender _sender;


    public TourFinishDialog(IStringLocalizer<App> localizer, ISender sender)
    {
        _localizer = localizer;
        _sender = sender;
    }

    private void Close() => DialogReference.Close();

    private Task OpenSupport()
    {
        return _sender.Send(new OpenShopItemLinkCommand(ShopItemId.PelmerelApp, ShopItemLinkType.Support));
    }
}
