using System.Runtime.CompilerServices;
using Pelmerel.Connect.Service.Application.AppContext;
using Pelmerel.Connect.Service.Application.Features.Service;
using Pelmerel.Connect.Service.Application.GraphQL;
using Pelmerel.Connect.Service.Application.GraphQL.Client;
using Pelmerel.Connect.Service.Application.Libraries.Items;
using Pelmerel.Connect.Service.Application.Libraries.Items.Actions;
using Pelmerel.Connect.Service.Application.Libraries.Items.Actions.LibraryItemInstallationSetup;
using Pelmerel.Connect.Service.Application.Libraries.Items.Events;
using CommunityToolkit.Diagnostics;
using Microsoft.Extensions.DependencyInjection;
using Microsoft.Extensions.Options;

namespace Pelmerel.Connect.Service.Application.Libraries.ConnectLibrary.Actions;

internal sealed class InstallationSetupLibraryItemAction : LibraryItemInstallationSetupAction
{
    private readonly ConnectLibraryItem _item;
    private readonly RollbackActions _rollbackActions;

    public InstallationSetupLibraryItemAction(ConnectLibraryItem item, RollbackActions rollbackActions)
        : base(item.LibraryItemEventHub, item.Id, item.Localizer["Button.Collection.Item.Install"], item.AppContext)
    {
        _item = item;
        _rollbackActions = rollbackActions;
    }

    public override bool CanExecute =>
        AppContext.ConnectionStatus == ConnectionStatus.Online &&
        _item.DownloadInformation != DownloadInformation.None &&
        _item.IsArchived == false &&
        !(_item.GetActions()).ContainsAnyRunningAction() &&
        _item.HasValidLicense();

    public override ActionScope Scope => ActionScope.Library;

    protected override async Task OnExecute(IServiceProvider serviceProvider, OnSetup onSetup)
    {
        var pages = await GetPages(serviceProvider);

        if (await onSetup(pages))
        {
            var settings = _item.ServiceProvider.GetRequiredService<IOptions<Settings>>().Value;
            var options = pages.ToOptionItems().MapTo(settings);

            _item.SetDownloadingAction(_rollbackActions, ConnectLibraryItemExtension.SetInstallingAction, options);
        }
    }

    private async ValueTask<IReadOnlyCollection<LibraryItemInstallationSetupPage>> GetPages(IServiceProvider serviceProvider, CancellationToken cancellationToken = default)
    {
        var builder = new LibraryItemInstallationSetupPageBuilder(serviceProvider, _item.Localizer);

        await builder.WithEula(_item.Id, cancellationToken);

        if (string.IsNullOrWhiteSpace(_item.InstallInformation?.Install?.Directory) != true)
        {
            builder.WithDestinationPath();
        }

        return builder.Build();
    }
}

internal static class LibraryItemInstallationSetupOptionItemsExtension
{
    public static LibraryItemInstallationOptions MapTo(this IReadOnlyCollection<ILibraryItemInstallationSetupOptionItem> optionItems, Settings settings)
    {
        return new LibraryItemInstallationOptions
        {
            Path = GetDestinationPath(optionItems, settings),
            StartAfterInstall = false
        };
    }

    private static string GetDestinationPath(IReadOnlyCollection<ILibraryItemInstallationSetupOptionItem> optionItems, Settings settings)
    {
        var result = optionItems.OfType<DestinationPathLibraryItemInstallationSetupItem>().SingleOrDefault();

        return result?.Path ?? settings.ProductsInstallationPath;
    }
}
