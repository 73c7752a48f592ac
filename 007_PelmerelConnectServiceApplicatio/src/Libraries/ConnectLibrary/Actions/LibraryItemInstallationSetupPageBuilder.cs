using Pelmerel.Connect.Service.Application.Features.Service;
using Pelmerel.Connect.Service.Application.GraphQL;
using Pelmerel.Connect.Service.Application.GraphQL.Client;
using Pelmerel.Connect.Service.Application.Libraries.Items;
using Pelmerel.Connect.Service.Application.Libraries.Items.Actions.LibraryItemInstallationSetup;
using CommunityToolkit.Diagnostics;
using Microsoft.Extensions.DependencyInjection;
using Microsoft.Extensions.Localization;
using Microsoft.Extensions.Options;

namespace Pelmerel.Connect.Service.Application.Libraries.ConnectLibrary.Actions;

internal sealed class LibraryItemInstallationSetupPageBuilder
{
    private readonly IServiceProvider _serviceProvider;
    private readonly IStringLocalizer _localizer;

    private EulaLibraryItemInstallationSetupItem _eula;
    private DestinationPathLibraryItemInstallationSetupItem _destinationPath;

    public LibraryItemInstallationSetupPageBuilder(IServiceProvider serviceProvider, IStringLocalizer localizer)
    {
        _serviceProvider = serviceProvider;
        _localizer = localizer;
    }

    public async Task WithEula(LibraryItemId id, CancellationToken cancellationToken = default)
    {
        var gatewayClient = _serviceProvider.GetRequiredService<IGatewayClient>();
        var eulaResponse = await gatewayClient.GetLibraryItemEula.ExecuteAsync(id.Value, cancellationToken);
        var eula = eulaResponse.SafeGetData().GetProductById?.Eula ?? string.Empty;

        _eula = new EulaLibraryItemInstallationSetupItem(eula);
    }

    public IReadOnlyCollection<LibraryItemInstallationSetupPage> Build()
    {
        var pages = new List<LibraryItemInstallationSetupPage>();

        if (_destinationPath is not null)
            pages.Add(new LibraryItemInstallationSetupPage([_destinationPath]));

        Guard.IsNotNull(_eula, nameof(_eula));

        var eulaPage = new LibraryItemInstallationSetupPage([_eula])
        {
            NextButtonText = _localizer["Button.Accept"]
        };

        pages.Add(eulaPage);

        return pages;
    }

    public LibraryItemInstallationSetupPageBuilder WithDestinationPath()
    {
        var settings = _serviceProvider.GetRequiredService<IOptions<Settings>>().Value;

        _destinationPath = new DestinationPathLibraryItemInstallationSetupItem(settings.ProductsInstallationPath, _localizer);

        return this;
    }
}
