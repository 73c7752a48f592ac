/*
 * One unlocked product from a code check: shop item id, display name and icon address, all
 * required on creation.
 */
using Pelmerel.Connect.Service.Application.Pages.Shop.Item;

namespace Pelmerel.Connect.Service.Application.Dialogs.RedeemCode.Commands.CheckCode;

public sealed record CheckCodeResponseProduct
{
    public required ShopItemId ShopItemId { get; init; } = ShopItemId.Empty;

    public required string ProductName { get; init; } = string.Empty;


    public required Uri IconImage { get; init; } = null!;
}
