/*
 * Archives an item on the gateway, then marks it archived and publishes the change. It saves the
 * item to offline storage and replaces its actions with the archived set.
 */
using System;
using System.Threading.Tasks;
using Pelmerel.Connect.Service.Application.GraphQL;
using Pelmerel.Connect.Service.Application.Libraries.Items.Actions;
using Pelmerel.Connect.Service.Application.Libraries.Items.Offline;
using Microsoft.Extensions.DependencyInjection;
using Pelmerel.Connect.Service.Application.AppContext;

namespace Pelmerel.Connect.Service.Application.Libraries.ConnectLibrary.Actions;

internal sealed class AddToArchiveLibraryItemProgressAction : LibraryItemExecuteAction, ILibraryItemProgressAction
{
    private readonly ConnectLibraryItem _item;
    
    public AddToArchiveLibraryItemProgressAction(ConnectLibraryItem item) : base(item.Id, item.Localizer["Button.Collection.Item.AddToArchive"], item.AppContext)
    {
        _item = item;
    }

    /// <summary>
    /// Allowed only while online and while no action of the item reports itself as running.
    /// </summary>
    public override bool CanExecute => !IsRunning && AppContext.ConnectionStatus == ConnectionStatus.Online && _item.GetActions(ActionScope.Any).ContainsAnyRunningAction() is false;
    public double Progress { get; }
    
    public bool IsIndeterminate => true;

    public override async Task Execute(IServiceProvider serviceProvider)
    {
        try
        {
            IsRunning = true;
            
            var client = serviceProvider.GetRequiredService<IGatewayClient>();

            // If the gateway call throws, the item stays unarchived. The exception propagates
            // after finally resets IsRunning.
            await client.AddProductToArchive.ExecuteAsync(Id.Value);

            _item.SetIsArchived(true, PublishEventOption.Publish);

            var offlineStorage = serviceProvider.GetRequiredService<IOfflineStorage>();

            await offlineStorage.Write(_item.ProviderId, _item);
            
            // Runs after SetIsArchived, so SetInstallActions sees IsArchived as true and offers
            // only remove-from-archive and the shop page.
            _item.SetInstallActions();
        }
        finally
        {
            IsRunning = false;
        }
    }
    
    public bool IsRunning { get; private set; }
}
