/*
 * Sends the add-to-cart mutation through the gateway client and maps the returned shopping cart to
 * a Cart.
 */
using Pelmerel.Connect.Service.Application.Domain.DTO;
using Pelmerel.Connect.Service.Application.GraphQL;
using Pelmerel.Connect.Service.Application.GraphQL.Client;
using CommunityToolkit.Diagnostics;
using MediatR;

namespace Pelmerel.Connect.Service.Application.ViewModels.ShoppingCartView;

public class AddProductToCartCommandHandler : IRequestHandler<AddProductToCartCommand, Cart>
{
    private readonly IGatewayClient _gatewayClient;

    public AddProductToCartCommandHandler(IGatewayClient gatewayClient)
    {
        _gatewayClient = gatewayClient;
    }

    public async Task<Cart> Handle(AddProductToCartCommand command, CancellationToken cancellationToken)
    {
        var response = await _gatewayClient.AddProductToCart.ExecuteAsync(command.ShopItemId.Value, command.Quantity, cancellationToken);

        // GraphQL errors throw first. Then Guard throws ArgumentNullException when the data or its
        // checkout URL is missing, so a Cart is returned only with a checkout URL present.
        response.ThrowIfHasErrors();

        Guard.IsNotNull(response.Data?.AddProductToShoppingCart.CheckoutUrl);

        return response.Data.AddProductToShoppingCart.MapTo();
    }
}
