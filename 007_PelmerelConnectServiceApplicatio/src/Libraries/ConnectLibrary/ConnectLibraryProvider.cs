/*
 * Loads the user's store library, keeps one in-memory list of items and decides which actions each
 * item offers. Load asks the gateway for the products for this device's operating system, merges
 * them into the list and writes the list to offline storage. When the gateway reports being
 * offline, it merges the cached list instead. Either way it then matches items against installed
 * programs to choose buy, update, installed or install actions. Reload fetches details for one
 * item already in the list and fills in its rating and companies. Each request first sets the
 * shared HTTP cache control, and that setting stays in place afterwards.
 */
using Pelmerel.Connect.Platform;
using Pelmerel.Connect.Service.Application.Device;
using Pelmerel.Connect.Service.Application.Features.Analytics;
using Pelmerel.Connect.Service.Application.GraphQL;
using Pelmerel.Connect.Service.Application.GraphQL.Client;
using Pelmerel.Connect.Service.Application.GraphQL.Client.DelegatingHandler;
using Pelmerel.Connect.Service.Application.Http;
using Pelmerel.Connect.Service.Application.Libraries.Commands;
using Pelmerel.Connect.Service.Application.Libraries.ConnectLibrary.Actions;
using Pelmerel.Connect.Service.Application.Libraries.Items;
using Pelmerel.Connect.Service.Application.Libraries.Items.Actions;
using Pelmerel.Connect.Service.Application.Libraries.Items.Features;
using Pelmerel.Connect.Service.Application.Libraries.Items.Offline;
using Pelmerel.Connect.Service.Application.Libraries.LibraryProvider;
using Pelmerel.Connect.Service.Application.Libraries.Licenses;
using CommunityToolkit.Diagnostics;
using MediatR;
using Microsoft.Extensions.Localization;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading;
using System.Threading.Tasks;

namespace Pelmerel.Connect.Service.Application.Libraries.ConnectLibrary;

internal sealed class ConnectLibraryProvider : ILibraryProvider
{
    /// <summary>
    /// Fixed identifier stamped on every item mapped from the store, and the key under which this
    /// provider's items are cached offline.
    /// </summary>
    internal static readonly LibraryProviderId ProviderId =
        new(new Guid("018fdd89-d1e0-70ed-9f3c-80cfa3885a75"));

    private readonly IOfflineStorage _offlineStorage;
    private readonly IGatewayClient _gatewayClient;
    private readonly IUninstallLoader _uninstallLoader;
    private readonly IStringLocalizer<App> _localizer;
    private readonly IServiceProvider _serviceProvider;
    /// <summary>
    /// Items are kept across loads and updated in place, so references held elsewhere stay valid.
    /// </summary>
    private readonly List<ConnectLibraryItem> _items = [];
    private readonly HttpCacheControl _httpCacheControl;
    private readonly ISender _sender;

    public ConnectLibraryProvider(
        IGatewayClient gatewayClient,
        IUninstallLoader uninstallLoader,
        IServiceProvider serviceProvider,
        IOfflineStorage offlineStorage,
        HttpCacheControl httpCacheControl,
        IStringLocalizer<App> localizer,
        ISender sender)
    {
        _gatewayClient = gatewayClient;
        _localizer = localizer;
        _sender = sender;
        _httpCacheControl = httpCacheControl;
        _offlineStorage = offlineStorage;
        _serviceProvider = serviceProvider;
        _uninstallLoader = uninstallLoader;
    }

    public LibraryProviderId Id => ProviderId;

    public IReadOnlyCollection<LibraryItem> Items => _items.AsReadOnly();

    public async Task Load(LoadOptions? loadOptions = null, CancellationToken cancellationToken = default)
    {
        var options = loadOptions ?? LoadOptions.Default;

        // Applies to this request and to later ones that use the same cache control.
        _httpCacheControl.NoCache = options.NoCache;

        var deviceInformation = DeviceInformation.Current;
        var operatingSystemFamily = deviceInformation.OperatingSystemFamily.MapTo();

        try
        {
            var resultContainer = await _gatewayClient.GetLibraryItems.ExecuteAsync(
                operatingSystemFamily, deviceInformation.OperatingSystemVersion, cancellationToken);

            var result = resultContainer.SafeGetData();

            // A missing user throws here. Only OfflineException falls back to the cache, so other
            // failures reach the caller and actions are not updated.
            Guard.IsNotNull(result.User);

            var localItems = await _sender.Send(new GetUserLibraryItemsCommand(), cancellationToken);

            var items = result.User.Products.MapTo(_serviceProvider, _localizer, localItems);

            UpdateLibraryItemsWith(items);

            // Install information is saved with each cached row so that ToConnectLibraryItem can
            // rebuild it when offline.
            await _offlineStorage.Write<ConnectLibraryItem>(ProviderId, _items, (item, properties) =>
            {
                properties.SetInstallInformation(item);
            }, cancellationToken);
        }
        catch (OfflineException)
        {
            var items = await _offlineStorage.Load<ConnectLibraryItem>(ProviderId, item =>
                item.ToConnectLibraryItem(_serviceProvider, _localizer), cancellationToken);

            UpdateLibraryItemsWith(items.ToList());
        }

        // Runs after both the online and the offline path, so actions always match the latest
        // list.
        UpdateLibraryItemActions();
    }

    public async Task Reload(LibraryItemId id, CancellationToken cancellationToken = default)
    {
        // Throws if the id is not in the list, so Load must have run first.
        var item = _items.Single(item => item.Id == id);

        // Forces a fresh fetch; the flag stays set until the next Load.
        _httpCacheControl.NoCache = true;

        var resultContainer = await _gatewayClient.GetLibraryItemDetails.ExecuteAsync(id.Value, cancellationToken);

        var data = resultContainer.SafeGetData();

        Guard.IsNotNull(data.GetProductById);

        // Preorders get -1 in place of a rating.
        item.UserRating = !data.GetProductById.IsPreorder ? data.GetProductById.UserRating : -1;
        // Publishers come first, then developers.
        item.Companies = CompanyMapper.MapToPublisher(data.GetProductById.Publisher)
            .Concat<Company>(CompanyMapper.MapToDeveloper(data.GetProductById.Developer))
            .ToList();
    }

    private void UpdateLibraryItemsWith(List<ConnectLibraryItem> items)
    {
        // Example: held {A, B} and fetched {B, C}. A is removed, B is updated in place from the
        // fetched copy, and C is added as the new instance.
        var itemsToRemoveById = _items.Select(i => i.Id).Except(items.Select(i => i.Id));

        _items.RemoveAll(i => itemsToRemoveById.Contains(i.Id));

        var joinResult = _items.Join(items, left => left.Id, right => right.Id, (left, right) => new
        {
            Local = left,
            Remote = right
        });

        foreach (var join in joinResult)
        {
            join.Remote.AssignTo(join.Local);
        }

        // Compared against the list after removal and merging, so only ids not yet held are added.
        var exceptResult = items.ExceptBy(_items.Select(i => i.Id), i => i.Id);

        _items.AddRange(exceptResult);
    }

    private void UpdateLibraryItemActions()
    {
        // System components and entries without an install location are ignored; ToDictionary
        // throws if two remaining entries share an id.
        var uninstallInfos = _uninstallLoader.Load()
            .Where(uninstallInfo => !uninstallInfo.SystemComponent)
            .Where(uninstallInfo => !string.IsNullOrWhiteSpace(uninstallInfo.InstallLocation))
            .ToDictionary(item => item.Id, item => item);

        // Items with a running action keep their current actions, so the running work is not
        // replaced.
        foreach (var item in _items.Where(item => !item.GetActions().ContainsAnyRunningAction()))
        {
            // An expired trial wins over every other state, even when the product is installed.
            if (item.Licenses.TryGetTrialLicense(out var trialLicense) && trialLicense.IsExpired)
            {
                item.SetBuyActions();
            }
            else if (!string.IsNullOrWhiteSpace(item.InstallInformation?.UninstallId) &&
                     uninstallInfos.TryGetValue(item.InstallInformation.UninstallId, out var uninstallInfo))
            {
                // The item counts as installed only when its stored uninstall id matches a loaded
                // entry, and that entry then supplies the displayed version.
                item.UninstallInfo = uninstallInfo;

                if (item.HasPossibleUpdate())
                {
                    item.SetUpdateActions();
                }
                else
                {
                    item.SetInstalledActions();
                }
            }
            else
            {
                // Clearing the entry makes Version fall back to the download version.
                item.UninstallInfo = null;
                item.SetInstallActions();
            }
        }
    }
}
