/*
 * Marks a deep link that points to a shop item by its identifier.
 */
using Pelmerel.Connect.Service.Application.Pages.Shop.Item;

namespace Pelmerel.Connect.Service.Application.DeepLinks;

public interface IShopItemDeepLink
{
    ShopItemId ShopItemId { get; }
}
