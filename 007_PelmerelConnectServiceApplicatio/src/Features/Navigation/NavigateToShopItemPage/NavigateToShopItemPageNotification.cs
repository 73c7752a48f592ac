/*
 * Published by the shop item handler after navigation, carrying only the viewed item's Id.
 */
using Pelmerel.Connect.Service.Application.Pages.Shop.Item;
using MediatR;

namespace Pelmerel.Connect.Service.Application.Features.Navigation.NavigateToShopItemPage;

internal sealed record NavigateToShopItemPageNotification(ShopItemId Id) : INotification;
