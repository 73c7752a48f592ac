/*
 * Wraps one campaign product for display. Its price, original price and discount texts are derived
 * from the acquire options passed in at construction. It also exposes an add-to-cart command that
 * checks against and writes to the shared cart service.
 */
using Pelmerel.Connect.Service.Application.GraphQL;
using Pelmerel.Connect.Service.Application.Pages.Shop.Item;
using Pelmerel.Connect.Service.Application.Services.ShoppingCart;
using Pelmerel.Connect.Shared.ViewModels;

namespace Pelmerel.Connect.Service.Application.ViewModels.CampaignPage.Models;

public sealed record CampaignProductViewModel
{
    private readonly IReadOnlyCollection<IAcquireOptionFragment> _acquireOptions;
    private readonly ICartService _cartSession;
    private readonly ViewModelCommandManager _viewModelCommandManager = new();

    public CampaignProductViewModel(ICartService cartSession, IReadOnlyCollection<IAcquireOptionFragment> acquireOptions)
    {
        _cartSession = cartSession;
        _acquireOptions = acquireOptions;

        // The command runs AddProductToCart, and CanAddToCart is its guard, so it depends on the
        // current contents of the cart.
        AddProductToCartCommand = _viewModelCommandManager.CreateCommand(AddProductToCart, CanAddToCart);
    }

    public IViewModelCommand AddProductToCartCommand { get; }
    public required int Order { get; init; }
    public required string Name { get; init; }
    public required ShopItemId Id { get; init; }
    public required string PosterImage { get; init; }

    /// <summary>
    /// Takes the first purchase-type option only; with no such option the text is an empty string,
    /// never null.
    /// </summary>
    public string Price
        => _acquireOptions
            .OfType<IPurchaseOptionFragment>()
            .FirstOrDefault()?.Price.Formatted
           ?? string.Empty;

    /// <summary>
    /// Original price and discount both come from the first discount option only, so for a product
    /// without one both are empty strings.
    /// </summary>
    public string OriginalPrice => _acquireOptions.OfType<IDiscountPurchaseOptionFragment>().FirstOrDefault()?.OriginalPrice.Formatted ??
                                   string.Empty;

    public string DiscountInPercent => _acquireOptions.OfType<IDiscountPurchaseOptionFragment>().FirstOrDefault()?.Discount.Formatted ??
                                       string.Empty;

    public required string Claim { get; init; }
    public bool IsOwned { get; init; }

    private async Task AddProductToCart()
    {
        await _cartSession.AddProduct(Id);
    }

    private bool CanAddToCart()
    {
        var cartPositions = _cartSession.Cart.Positions;
        // True while no cart position holds this product's Id; an empty cart yields true.
        return cartPositions.All(p => p.Product.Id != Id);
    }
};
