/*
 * View model for a campaign page: LoadCommand refreshes the cart, then sends a MediatR command for
 * the current CampaignId and copies its name, image and products into bindable properties. All of
 * this happens inside one update scope. A cart change from the service only opens and closes an
 * update scope, so the page re-renders with the same data. CampaignId must be set before loading,
 * since the command cannot run while it is empty. Dispose must be called to remove the cart event
 * subscription.
 */
using Pelmerel.Connect.Service.Application.Services.ShoppingCart;
using Pelmerel.Connect.Service.Application.Types;
using Pelmerel.Connect.Service.Application.ViewModels.CampaignPage.Commands;
using Pelmerel.Connect.Service.Application.ViewModels.CampaignPage.Models;
using Pelmerel.Connect.Shared.UI.ViewModels;
using Pelmerel.Connect.Shared.ViewModels;
using MediatR;
using Microsoft.Extensions.DependencyInjection;

namespace Pelmerel.Connect.Service.Application.ViewModels.CampaignPage;

public sealed class CampaignPageViewModel : BlazorViewModel, IDisposable
{
    private readonly ISender _sender;
    private readonly ICartService _cartSession;
    private readonly ViewModelCommandManager _viewModelCommandManager = new();

    public string Name { get; private set; } = string.Empty;
    public string Image { get; private set; } = string.Empty;

    public IReadOnlyList<CampaignProductViewModel> Products { get; private set; } = Array.Empty<CampaignProductViewModel>();

    public CampaignId CampaignId { get; set; } = CampaignId.Empty;

    public CampaignPageViewModel(ISender sender, ICartService cartSession)
    {
        _sender = sender;
        _cartSession = cartSession;

        // The cart service holds a reference back to this view model until Dispose removes the
        // handler.
        _cartSession.CartChangedEvent += CartSessionOnCartChangedEvent;

        LoadCommand = _viewModelCommandManager.CreateCommand((cancellationToken) => Load(cancellationToken),
            CanLoad,
            null);
    }

    private void CartSessionOnCartChangedEvent(string obj)
    {
        // Opening and immediately closing a scope is the whole response to a cart change; the
        // event argument is ignored.
        using var _ = CreateUpdateScope();
    }

    public IViewModelCommand LoadCommand { get; }

    private async Task Load(CancellationToken cancellationToken)
    {
        // The scope stays open for the whole load, including both awaits, and closes after the
        // properties are assigned.
        using var _ = CreateUpdateScope();

        // The cart is refreshed before the campaign is requested, so cart-dependent data is
        // current when products arrive.
        await _cartSession.Refresh();

        var campaign = await _sender.Send(new LoadCampaignCommand(CampaignId), cancellationToken);

        Name = campaign.Name;
        Image = campaign.Image;
        Products = campaign.CampaignProducts;
    }

    private bool CanLoad()
    {
        // With CampaignId still empty, CanLoad returns false and the command is unavailable.
        return CampaignId != CampaignId.Empty;
    }

    public void Dispose()
    {
        _viewModelCommandManager.Dispose();

        // Without this unsubscribe, the cart service would keep the disposed view model reachable
        // and keep calling its handler.
        _cartSession.CartChangedEvent -= CartSessionOnCartChangedEvent;
    }
}


internal static class DependencyInjectionExtension
{
    internal static IServiceCollection AddCampaignPageViewModel(this IServiceCollection services)
    {
        // Transient registration gives each resolve its own instance, with its own cart
        // subscription and its own CampaignId.
        return services.AddTransient<CampaignPageViewModel>();
    }
}
