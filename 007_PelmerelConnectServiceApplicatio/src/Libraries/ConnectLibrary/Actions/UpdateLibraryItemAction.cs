/*
 * Library item action that starts an update. When allowed, Execute hands the item to
 * SetDownloadingAction with the given rollback delegate and
 * ConnectLibraryItemExtension.SetUpdatingActions as the next step, then completes at once without
 * waiting.
 */
using Pelmerel.Connect.Service.Application.AppContext;
using Pelmerel.Connect.Service.Application.Extensions;
using Pelmerel.Connect.Service.Application.Libraries.Items.Actions;
using System;
using System.Threading.Tasks;

namespace Pelmerel.Connect.Service.Application.Libraries.ConnectLibrary.Actions;

internal sealed class UpdateLibraryItemAction : LibraryItemExecuteAction
{
    private readonly ConnectLibraryItem _item;

    private readonly RollbackActions _rollbackActions;

    public UpdateLibraryItemAction(ConnectLibraryItem item, RollbackActions rollbackActions) : base(item.Id,
        item.Localizer["Button.Update"], item.AppContext)
    {
        _item = item;
        _rollbackActions = rollbackActions;
    }

    public bool IsRunning { get; }

    /// <summary>
    /// All four conditions must hold: the app is online, download information is not None, none of
    /// the item's actions in any scope reports running, and the license is valid.
    /// </summary>
    public override bool CanExecute =>
        AppContext.ConnectionStatus is ConnectionStatus.Online &&
        _item.DownloadInformation != DownloadInformation.None &&
        _item.GetActions(ActionScope.Any).ContainsAnyRunningAction() is false &&
        _item.HasValidLicense();

    public override Task Execute(IServiceProvider serviceProvider)
    {
        _item.SetDownloadingAction(
            _rollbackActions,
            ConnectLibraryItemExtension.SetUpdatingActions,
            LibraryItemInstallationOptions.Empty);

        return Task.CompletedTask;
    }
}
