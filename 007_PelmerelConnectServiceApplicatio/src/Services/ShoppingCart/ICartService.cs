/*
 * Holds the current shopping cart, which may be null, and changes it by shop item id through add,
 * remove, refresh and checkout. CartChangedEvent reports each change with a string argument.
 */
using Pelmerel.Connect.Service.Application.Domain.DTO;
using Pelmerel.Connect.Service.Application.Pages.Shop.Item;

namespace Pelmerel.Connect.Service.Application.Services.ShoppingCart;

public interface ICartService
{
    Cart? Cart { get; }

    Task Refresh();
    
    Task AddProduct(ShopItemId shopItemId);
    
    Task RemoveProduct(ShopItemId shopItemId);
    
    Task Checkout();

    event Action<string>? CartChangedEvent;
}
