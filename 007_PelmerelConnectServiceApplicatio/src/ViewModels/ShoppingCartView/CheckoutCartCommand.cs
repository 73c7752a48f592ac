/*
 * Checks out the shopping cart. The handler runs the checkout mutation and validates the reply,
 * then sends a separate command to open the returned checkout URL outside the app.
 */
using Pelmerel.Connect.Service.Application.GraphQL;
using Pelmerel.Connect.Service.Application.GraphQL.Client;
using Pelmerel.Connect.Service.Application.Shop.Commands;
using CommunityToolkit.Diagnostics;
using MediatR;

namespace Pelmerel.Connect.Service.Application.ViewModels.ShoppingCartView;

public sealed record CheckoutCartCommand : IRequest
{
}

public class CheckoutCartCommandHandler : IRequestHandler<CheckoutCartCommand>
{
    private readonly IGatewayClient _gatewayClient;
    private readonly ISender _sender;

    public CheckoutCartCommandHandler(IGatewayClient gatewayClient, ISender sender)
    {
        _gatewayClient = gatewayClient;
        _sender = sender;
    }

    public async Task Handle(CheckoutCartCommand command, CancellationToken cancellationToken)
    {
        var response = await _gatewayClient.CheckoutCart.ExecuteAsync(cancellationToken);

        response.ThrowIfHasErrors();

        Guard.IsNotNull(response.Data?.CheckoutShoppingCart?.CheckoutUrl);

        // The URL must be absolute, since the Uri constructor throws UriFormatException otherwise.
        // The same token also cancels the open request.
        await _sender.Send(new OpenExternalUrlCommand(new Uri(response.Data.CheckoutShoppingCart.CheckoutUrl)), cancellationToken);
    }
}
