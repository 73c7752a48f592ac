/*
 * Loads one shop product through the gateway client and exposes its name, images, publisher,
 * rating, claim, licence text, information entries and acquire options for a page to bind to.
 * Callers set ShopItemId and then run UpdateCommand, which fetches the product and copies each
 * field over in UpdateViewModel. ActionCommand runs a chosen option's action and stays disabled
 * while an update is running. Both commands come from one command manager that Dispose releases,
 * and the support and privacy links go out as requests through the MediatR sender.
 */
using Pelmerel.Connect.Service.Application.GraphQL;
using Pelmerel.Connect.Service.Application.Pages.Shop.AcquireOptions;
using Pelmerel.Connect.Service.Application.Types.Actions;
using Action = Pelmerel.Connect.Service.Application.Types.Actions.Action;
using Pelmerel.Connect.Shared.ExceptionHandling;
using Pelmerel.Connect.Shared.UI.ViewModels;
using Pelmerel.Connect.Shared.ViewModels;
using CommunityToolkit.Diagnostics;
using MediatR;
using Microsoft.Extensions.Localization;
using Pelmerel.Connect.Service.Application.Shop.Commands;
using Pelmerel.Connect.Service.Application.GraphQL.Fragments.Rating;
using Pelmerel.Connect.Service.Application.GraphQL.Fragments.AcquireOptions;
using Pelmerel.Connect.Service.Application.Exceptions;

namespace Pelmerel.Connect.Service.Application.Pages.Shop.Item;

public sealed class ShopItemViewModel : BlazorViewModel, IDisposable
{
    private readonly IGatewayClient _gatewayClient;
    private readonly IServiceProvider _serviceProvider;
    private readonly IExceptionRecorder _exceptionRecorder;
    private readonly ViewModelCommandManager _viewModelCommandManager = new();
    private readonly ISender _sender;

    /// <summary>
    /// Must be set to a non-empty id before UpdateCommand runs; UpdateViewModel then overwrites it
    /// with the id parsed from the server response.
    /// </summary>
    public ShopItemId ShopItemId { get; set; } = ShopItemId.Empty;
    public string ProductName { get; private set; } = string.Empty;
    public string Claim { get; private set; } = string.Empty;
    public string Icon { get; private set; } = string.Empty;

    public string Submit { get; private set; } = string.Empty;
    public string HeroImage { get; private set; } = string.Empty;
    public Rating Rating { get; private set; } = Rating.Empty;
    public string CompanyName { get; private set; } = string.Empty;
    public string Eula { get; private set; } = string.Empty;
    public IReadOnlyList<Information> Information { get; private set; } = [];
    public IReadOnlyCollection<IAcquireOption> AcquireOptions { get; private set; } = [];
    public IStringLocalizer Localizer { get; }

    public ShopItemViewModel(
        IGatewayClient gatewayClient,
        IServiceProvider serviceProvider,
        IExceptionRecorder exceptionRecorder,
        ISender sender,
        IStringLocalizer<App> localizer)
    {
        _gatewayClient = gatewayClient;
        _serviceProvider = serviceProvider;
        _exceptionRecorder = exceptionRecorder;
        _sender = sender;

        Localizer = localizer;

        ActionCommand = _viewModelCommandManager.CreateCommand<Action>(
            Action,
            CanAction);

        UpdateCommand = _viewModelCommandManager.CreateCommand(
            Update);
    }

    /// <summary>
    /// True only when some option is a PurchaseOption and none is a subscription or trial option.
    /// Subscription options derive from PurchaseOption, so they would pass the first test without
    /// the second. A FullDiscountedPurchaseOption derives from FreeAcquireOption, so it never
    /// counts. Example: a PurchaseOption plus a TrialAcquireOption gives false.
    /// </summary>
    public bool SupportsAddToCart => AcquireOptions
        .OfType<PurchaseOption>()
        .Any() &&
        !AcquireOptions.OfType<SubscriptionPurchaseOption>()
        .Any() &&
        !AcquireOptions.OfType<TrialAcquireOption>()
        .Any();

    public Task OpenSupportLink() => _sender.Send(new OpenShopItemLinkCommand(ShopItemId, ShopItemLinkType.Support));

    public Task OpenPrivacyPolicyLink() => _sender.Send(new OpenShopItemLinkCommand(ShopItemId, ShopItemLinkType.PrivacyPolicy));


    #region UpdateCommand

    public IViewModelCommand UpdateCommand { get; }

    private async Task Update(CancellationToken cancellationToken)
    {
        // This check sits outside the try, so an unset id throws to the caller instead of going to
        // the exception recorder.
        Guard.IsNotEqualTo(
            ShopItemId,
            ShopItemId.Empty,
            nameof(ShopItemId));

        try
        {
            var response = await _gatewayClient
                .GetShopItem
                .ExecuteAsync(ShopItemId.Value, cancellationToken)
                .BackendAwait();

            // A response without product data throws here and goes to the exception recorder
            // below, so every property keeps its previous value.
            Guard.IsNotNull(response.Data?.GetProductById, $"{nameof(response)}.{nameof(response.Data)}?.{nameof(response.Data.GetProductById)}");

            UpdateViewModel(response.Data.GetProductById);
        }
        catch (Exception ex) when (ex.IsIgnorable())
        {
            ex.Ignore();
        }
        catch (Exception ex)
        {
            _exceptionRecorder.Add(ex);
        }
    }

    #endregion
    #region ActionCommand

    public IViewModelCommand<Types.Actions.Action> ActionCommand { get; }

    /// <summary>
    /// The action argument is ignored; actions are blocked only while UpdateCommand is running.
    /// </summary>
    private bool CanAction(Types.Actions.Action _) => UpdateCommand.IsRunning is false;

    private async Task Action(
        Types.Actions.Action action,
        CancellationToken cancellationToken)
    {
        await action.Execute(_serviceProvider, cancellationToken);
    }

    #endregion

    private void UpdateViewModel(IGetShopItem_GetProductById result)
    {
        ShopItemId = ShopItemId.Parse(result.Id);
        ProductName = result.Name;
        Icon = result.Icon?.Uri.ToString() ?? string.Empty;
        Submit = $"https://images.shop.example/fit-in/800x0/images/products/{ShopItemId}/submit.png";
        // Only the first publisher is shown; an empty publisher list gives an empty name.
        CompanyName = result.Publisher.Count > 0 ? result.Publisher[0].Name : string.Empty;
        HeroImage = result.HeroBackground?.Uri.ToString() ?? string.Empty;

        // Runs after ShopItemId is reparsed above, so every option is built with the id from the
        // response.
        AcquireOptions = CreateAcquireOptions(result, ShopItemId);

        Rating = result.Ratings.MapTo();
        Claim = result.Claim ?? string.Empty;

        // Entries that do not implement IInformationFragment are dropped rather than mapped.
        Information = result.Information
            .OfType<IInformationFragment>()
            .Select(i => i.MapTo())
            .ToList();

        Eula = result.Eula;
    }

    /// <summary>
    /// Options that are not IAcquireOptionFragment are skipped; the remaining fragments are mapped
    /// with the item id and the service provider and copied into a new list.
    /// </summary>
    private List<IAcquireOption> CreateAcquireOptions(IGetShopItem_GetProductById result, ShopItemId id)
        => [.. result
            .AcquireOptions
            .OfType<IAcquireOptionFragment>()
            .MapTo(id, _serviceProvider)];

    public void Dispose() => _viewModelCommandManager.Dispose();
}
