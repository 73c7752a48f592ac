/*
 * Loads and shows one store product for the route id. On each parameter change, it first stores
 * the edition id from the query string in the shared EditionIdProvider, then sets the view model's
 * item id and runs its update command; the markup shows "Loading..." while that command runs. The
 * remaining members serve the markup. They pick a button style for each acquire option, open the
 * licence dialog, hand the privacy and support links to the view model, and scroll to an
 * information section through the scrollIntoView function defined in the page's script.
 */
using Pelmerel.Connect.Service.Application.Features.Analytics;
using Pelmerel.Connect.Service.Application.Pages.Shop.AcquireOptions;
using Pelmerel.Connect.Service.Application.Pages.Shop.Item;
using Pelmerel.Connect.Service.Pages.Authorized.Shop.Item.Components;
using Pelmerel.Connect.Shared.UI.ViewModels;
using Microsoft.AspNetCore.Authorization;
using Microsoft.AspNetCore.Components;
using Microsoft.JSInterop;
using MudBlazor;

namespace Pelmerel.Connect.Service.Pages.Authorized.Shop.Item;

[Authorize]
[Route("/shop/item/{id}")]
public partial class ShopItemPage : ViewModelComponent<ShopItemViewModel>
{
    [SupplyParameterFromQuery(Name = "editionid")]
    private string EditionId { get; set; } = string.Empty;

    [Parameter]
    public string Id { get; set; } = string.Empty;

    public ShopItemPage(
        ShopItemViewModel viewModel,
        EditionIdProvider editionIdProvider,
        IJSRuntime jsRuntime,
        IDialogService dialogService
    ) : base(viewModel)
    {
        EditionIdProvider = editionIdProvider;
        JsRuntime = jsRuntime;
        DialogService = dialogService;
    }

    private EditionIdProvider EditionIdProvider { get; }

    private IJSRuntime JsRuntime { get; }

    private IDialogService DialogService { get; }

    protected override async Task OnParametersSetAsync()
    {
        // A parameter change that arrives while a load is running is dropped, not queued, so two
        // updates never overlap.
        if (ViewModel.UpdateCommand.IsRunning)
        {
            return;
        }

        // Runs before the update so the edition id is already in place when the item loads.
        EditionIdProvider.TryToUpdateWith(EditionId);

        ViewModel.ShopItemId = ShopItemId.Parse(Id);
        await ViewModel.UpdateCommand.Execute();
    }

    /// <summary>
    /// Arms are tested top to bottom and the first matching type wins. Any option type not listed
    /// throws, which breaks rendering of the whole page.
    /// </summary>
    private static string GetButtonColorClass(IAcquireOption option) => option switch
    {
        FreeAcquireOption => "success",
        DiscountedPurchaseOption => "ronk",
        CollectionAcquireOption => "primary",
        SubscriptionPurchaseOption => "ronk",
        PurchaseOption => "ronk",
        TrialAcquireOption => "gray",
        ISelectPurchaseOption => "ronk",
        _ => throw new ArgumentOutOfRangeException(nameof(option))
    };

    private Task OnOpenEula()
    {
        var parameters = new DialogParameters<DisplayEulaDialog>
        {
            { dialog => dialog.Eula, ViewModel.Eula }
        };

        var options = new DialogOptions
        {
            CloseOnEscapeKey = true,
            BackdropClick = true,
            MaxWidth = MaxWidth.Large,
            FullWidth = true
        };

        return DialogService.ShowAsync<DisplayEulaDialog>(string.Empty, parameters, options);
    }

    private Task OnOpenPrivacyPolicy() => ViewModel.OpenPrivacyPolicyLink();

    private Task OnOpenSupport() => ViewModel.OpenSupportLink();

    /// <summary>
    /// The id string must match the div id the markup renders from information.Id, or
    /// getElementById finds nothing.
    /// </summary>
    private async Task ScrollToInformationSection(Guid id)
    {
        await JsRuntime.InvokeVoidAsync("scrollIntoView", id.ToString());
    }
}

internal static class DictionaryExtension
{
    public static void TryToUpdateWith(this EditionIdProvider provider, string editionId)
    {
        // A missing or whitespace-only query value resets the provider to Empty instead of keeping
        // an earlier edition.
        provider.CurrentEditionId = !string.IsNullOrWhiteSpace(editionId) ? new(editionId) : Analytics.EditionId.Empty;
    }
}
