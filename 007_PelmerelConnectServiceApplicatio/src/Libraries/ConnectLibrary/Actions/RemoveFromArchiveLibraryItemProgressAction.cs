using Pelmerel.Connect.Service.Application.AppContext;
using Pelmerel.Connect.Service.Application.Exceptions;
using Pelmerel.Connect.Service.Application.GraphQL;
using Pelmerel.Connect.Service.Application.Libraries.Items;
using Pelmerel.Connect.Service.Application.Libraries.Items.Actions;
using Pelmerel.Connect.Service.Application.Libraries.Items.Offline;
using Microsoft.Extensions.DependencyInjection;

namespace Pelmerel.Connect.Service.Application.Libraries.ConnectLibrary.Actions;

internal sealed class RemoveFromArchiveLibraryItemProgressAction : LibraryItemExecuteAction, ILibraryItemProgressAction, ILibraryItemRunnableAction
{
    private readonly ConnectLibraryItem _item;

    public RemoveFromArchiveLibraryItemProgressAction(ConnectLibraryItem item)
        : base(item.Id, item.Localizer["Button.Collection.Item.RemoveFromArchive"], item.AppContext)
    {
        _item = item;
    }

    public override bool CanExecute =>
        IsRunning == false &&
        AppContext.ConnectionStatus == ConnectionStatus.Online &&
        !(_item.GetActions()).ContainsAnyRunningAction();

    public override async Task Execute(IServiceProvider serviceProvider)
    {
        try
        {
            IsRunning = true;

            var gatewayClient = serviceProvider.GetRequiredService<IGatewayClient>();
            await gatewayClient.RemoveProductFromArchive.ExecuteAsync(Id.Value);

            _item.SetIsArchived(false, PublishEventOption.Publish);

            var offlineStorage = serviceProvider.GetRequiredService<IOfflineStorage>();
            await offlineStorage.Write(_item.ProviderId, _item);

            _item.SetInstallActions();
        }
        catch (Exception ex) when (ex.IsIgnorable())
        {
            ex.Ignore();
        }
        finally
        {
            IsRunning = false;
        }
    }

    public double Progress => 0d;
    public bool IsIndeterminate => true;

    public bool IsRunning { get; private set; }
}
