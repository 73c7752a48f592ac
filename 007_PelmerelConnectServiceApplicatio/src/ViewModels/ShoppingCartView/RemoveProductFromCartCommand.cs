/*
 * Handles a MediatR command that removes one shop item from the user's cart through the gateway
 * mutation, then maps the updated cart that the mutation returns.
 */
using Pelmerel.Connect.Service.Application.Domain.DTO;
using Pelmerel.Connect.Service.Application.GraphQL;
using Pelmerel.Connect.Service.Application.GraphQL.Client;
using Pelmerel.Connect.Service.Application.Pages.Shop.Item;
using CommunityToolkit.Diagnostics;
using MediatR;

namespace Pelmerel.Connect.Service.Application.ViewModels.ShoppingCartView;

public sealed record RemoveProductFromCartCommand(ShopItemId ShopItemId) : IRequest<Cart>;

public class RemoveProductFromCartCommandHandler : IRequestHandler<RemoveProductFromCartCommand, Cart>
{
    private readonly IGatewayClient _gatewayClient;

    public RemoveProductFromCartCommandHandler(IGatewayClient gatewayClient)
    {
        _gatewayClient = gatewayClient;
    }

    public async Task<Cart> Handle(RemoveProductFromCartCommand command, CancellationToken cancellationToken)
    {
        var response = await _gatewayClient.RemoveProductFromCart.ExecuteAsync(command.ShopItemId.Value, cancellationToken);
        response.ThrowIfHasErrors();

        // There is no offline or empty fallback here, unlike the cart query: a null result throws
        // from the Guard instead of returning Cart.Empty.
        Guard.IsNotNull(response.Data?.RemoveProductFromShoppingCart);
        return response.Data.RemoveProductFromShoppingCart.MapTo();
    }
}
