/*
 * Product as shown in shop lists: its id, name, poster image and version, plus its price, original
 * price and discount, all as strings, and its discount type.
 */
using Pelmerel.Connect.Service.Application.Pages.Shop.Item;

namespace Pelmerel.Connect.Service.Application.Types;

public interface IProductItem
{
    ShopItemId Id { get; }
    
    string Name { get; }
    
    string PosterImage { get; }
    
    string Price { get; }

    string OriginalPrice { get; }
    
    string DiscountInPercent { get; }

    string Version { get; }

    DiscountType DiscountType { get; }
}
