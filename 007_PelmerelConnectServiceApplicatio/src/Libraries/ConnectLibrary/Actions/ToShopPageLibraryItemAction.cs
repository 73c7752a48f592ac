/*
 * Library item action that opens the item's shop page. It can execute only while the app is
 * online, and Execute sends a NavigateToShopItemPageCommand through MediatR.
 */
using Pelmerel.Connect.Service.Application.AppContext;
using Pelmerel.Connect.Service.Application.Features.Navigation.NavigateToShopItemPage;
using Pelmerel.Connect.Service.Application.Libraries.Items.Actions;
using Pelmerel.Connect.Service.Application.Pages.Shop.Item;
using MediatR;
using Microsoft.Extensions.DependencyInjection;
using System;
using System.Threading.Tasks;

namespace Pelmerel.Connect.Service.Application.Libraries.ConnectLibrary.Actions;

internal sealed class ToShopPageLibraryItemAction : LibraryItemExecuteAction
{
    public ToShopPageLibraryItemAction(ConnectLibraryItem item) : base(item.Id,
        item.Localizer["LibraryItem.Action.ToShop"], item.AppContext) { }

    public override bool CanExecute => AppContext.ConnectionStatus is ConnectionStatus.Online;

    public override Task Execute(IServiceProvider serviceProvider)
    {
        var sender = serviceProvider.GetRequiredService<ISender>();
        // The library item id's value is parsed directly as the shop item id, so the two ids must
        // share one value.
        return sender.Send(new NavigateToShopItemPageCommand(ShopItemId.Parse(Id.Value)));
    }

    public override ActionScope Scope { get; } = ActionScope.Library;
}
