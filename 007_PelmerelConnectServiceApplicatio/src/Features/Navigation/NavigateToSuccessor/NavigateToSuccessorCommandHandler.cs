/*
 * Looks up a shop product's successor through the backend GraphQL gateway and then opens that
 * successor's shop item page through the mediator.
 */
using System.Threading;
using System.Threading.Tasks;
using Pelmerel.Connect.Service.Application.Features.Navigation.NavigateToShopItemPage;
using Pelmerel.Connect.Service.Application.GraphQL;
using Pelmerel.Connect.Service.Application.GraphQL.Client;
using Pelmerel.Connect.Service.Application.Pages.Shop.Item;
using CommunityToolkit.Diagnostics;
using MediatR;
using StrawberryShake;

namespace Pelmerel.Connect.Service.Application.Features.Navigation.NavigateToSuccessor;

internal sealed class NavigateToSuccessorCommandHandler : IRequestHandler<NavigateToSuccessorCommand>
{
    private readonly IGatewayClient _gatewayClient;
    private readonly IMediator _mediator;

    public NavigateToSuccessorCommandHandler(IGatewayClient gatewayClient, IMediator mediator)
    {
        _gatewayClient = gatewayClient;
        _mediator = mediator;
    }

    public async Task Handle(NavigateToSuccessorCommand command, CancellationToken cancellationToken)
    {
        // The query takes the raw id value; SafeGetData extracts the result data from the
        // operation result.
        IGetSuccessorResult result =
            (await TaskExtension.BackendAwait(
                _gatewayClient.GetSuccessor.ExecuteAsync(command.ShopItemId.Value, cancellationToken)))
            .SafeGetData();

        // Throws when the product is not found or has no successor, so no navigation is attempted.
        Guard.IsNotNull(result.GetProductById?.Successor);

        // The successor id string is parsed back into a ShopItemId. Sending through the mediator
        // makes the shop item page's own pipeline behaviors run.
        await TaskExtension.BackendAwait(_mediator.Send(new NavigateToShopItemPageCommand(
            ShopItemId.Parse(result.GetProductById.Successor.Id)
        ), cancellationToken));
    }
}
