using Pelmerel.Connect.Service.Application.Libraries.Items.Actions;
using Microsoft.Extensions.DependencyInjection;
using System;
using System.Diagnostics;
using System.Threading.Tasks;
using Pelmerel.Connect.Service.Application.Database.Types;
using Pelmerel.Connect.Service.Application.Types.Actions;
using Pelmerel.Connect.Service.Application.AppContext;

namespace Pelmerel.Connect.Service.Application.Libraries.ConnectLibrary.Actions;

internal sealed class CallInstallationSetupLibraryItemAction : LibraryItemExecuteAction, ILibraryItemRunnableAction
{
    private readonly ConnectLibraryItem _item;
    
    public CallInstallationSetupLibraryItemAction(ConnectLibraryItem item) : base(item.Id, item.Localizer["Button.Collection.Item.Install"], item.AppContext)
    {
        _item = item;
    }

    public override Task Execute(IServiceProvider serviceProvider)
    {
        try
        {
            IsRunning = true;

            var processStartInfo = new ProcessStartInfo
            {
                FileName = $"com.pelmerel://install/{_item.Id}",
                UseShellExecute = true
            };

            using var process = new Process { StartInfo = processStartInfo };
            process.Start();
        }
        finally
        {
            // IsRunning is true only during the synchronous Process.Start call, so the action
            // never reports running after Execute returns.
            IsRunning = false;
        }
        
        return Task.CompletedTask;
    }
    
    /// <summary>
    /// Unlike archiving, any connection status other than Offline is accepted. The item must also
    /// have download information, must not be archived, must have no running action and must hold a
    /// license that HasValidLicense accepts.
    /// </summary>
    public override bool CanExecute => 
        AppContext.ConnectionStatus != ConnectionStatus.Offline 
            && _item.DownloadInformation != DownloadInformation.None 
            && _item.IsArchived is false
            && _item.GetActions(ActionScope.Any).ContainsAnyRunningAction() is false
            && _item.HasValidLicense();

    public override ActionScope Scope => ActionScope.Toolbox;

    public bool IsRunning { get; private set; }
}
