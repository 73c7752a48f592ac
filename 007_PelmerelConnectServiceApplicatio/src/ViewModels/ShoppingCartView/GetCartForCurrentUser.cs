/*
 * Answers a MediatR query for the signed-in user's cart by running the gateway's cart query and
 * mapping the returned shopping-cart fragment to a Cart. A missing user or cart, or an
 * OfflineException, yields Cart.Empty instead.
 */
using Pelmerel.Connect.Service.Application.Domain.DTO;
using Pelmerel.Connect.Service.Application.GraphQL;
using Pelmerel.Connect.Service.Application.GraphQL.Client;
using Pelmerel.Connect.Service.Application.Http;
using CommunityToolkit.Diagnostics;
using MediatR;

namespace Pelmerel.Connect.Service.Application.ViewModels.ShoppingCartView;

public sealed record GetCartForCurrentUserQuery : IRequest<Cart>;

public class GetCartForCurrentUserQueryHandler : IRequestHandler<GetCartForCurrentUserQuery, Cart>
{
    private readonly IGatewayClient _gatewayClient;

    public GetCartForCurrentUserQueryHandler(IGatewayClient gatewayClient)
    {
        _gatewayClient = gatewayClient;
    }

    public async Task<Cart> Handle(GetCartForCurrentUserQuery request, CancellationToken cancellationToken)
    {
        try
        {
            var response = await _gatewayClient.GetCurrentUserCart.ExecuteAsync(cancellationToken);
            response.ThrowIfHasErrors();
            // A null at any step of Data, User or ShoppingCart counts as no cart rather than an
            // error.
            if (response.Data?.User?.ShoppingCart == null)
            {
                return Cart.Empty;
            }

            Guard.IsNotNull(response.Data);
            return response.Data.User.ShoppingCart.MapTo();
        }
        catch (OfflineException)
        {
            // Only OfflineException is absorbed here; any other exception reaches the caller.
            return Cart.Empty;
        }
    }
}
