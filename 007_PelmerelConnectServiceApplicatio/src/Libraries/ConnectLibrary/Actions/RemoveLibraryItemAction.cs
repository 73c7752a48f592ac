using Pelmerel.Connect.Service.Application.AppContext;
using Pelmerel.Connect.Service.Application.Libraries.Items;
using Pelmerel.Connect.Service.Application.Libraries.Items.Actions;

namespace Pelmerel.Connect.Service.Application.Libraries.ConnectLibrary.Actions;

internal sealed class RemoveLibraryItemAction : LibraryItemAction, IRemoveLibraryItemAction
{
    private readonly ConnectLibraryItem _item;
    private readonly RollbackActions _rollbackActions;

    public RemoveLibraryItemAction(
        ConnectLibraryItem item,
        RollbackActions rollbackActions,
        IAppContext appContext)
        : base(item.Id, item.Localizer["Button.Collection.Item.Uninstall"], appContext)
    {
        _item = item;
        _rollbackActions = rollbackActions;
    }

    public bool CanExecute => (_item.GetActions()).ContainsAnyRunningAction() == false;

    public Task Execute(IServiceProvider serviceProvider)
    {
        _item.SetUninstallingAction(_rollbackActions);

        return Task.CompletedTask;
    }
}
