using Pelmerel.Connect.Service.Application.Pages.Shop.Item;
using MediatR;

namespace Pelmerel.Connect.Service.Application.Features.Navigation.NavigateToSuccessor;

/// <summary>
/// Command to navigate to the Successor
/// </summary>
internal record NavigateToSuccessorCommand(
    ShopItemId ShopItemId
) : IRequest;
