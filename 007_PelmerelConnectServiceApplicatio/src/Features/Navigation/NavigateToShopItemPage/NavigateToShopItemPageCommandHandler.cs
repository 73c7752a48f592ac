/*
 * Navigates to a product page, then publishes a notification carrying the item Id. The command
 * completes only after that publish has finished.
 */
using Pelmerel.Connect.Service.Application.Features.Navigation;
using MediatR;
using Microsoft.AspNetCore.Components;

namespace Pelmerel.Connect.Service.Application.Features.Navigation.NavigateToShopItemPage;

internal sealed class NavigateToShopItemPageCommandHandler(
    NavigationManager navigationManager,
    IPublisher publisher
) : IRequestHandler<NavigateToShopItemPageCommand>
{
    private readonly NavigationManager _navigationManager = navigationManager;
    private readonly IPublisher _publisher = publisher;

    public async Task Handle(NavigateToShopItemPageCommand request, CancellationToken cancellationToken)
    {
        // A null Referer gives a null EditionId value, which GetUriWithQueryParameters leaves out,
        // so the URI is just shop/item/{Id}.
        var uri = _navigationManager.GetUriWithQueryParameters(
            $"shop/item/{request.Id.Value}",
            new Dictionary<string, object?> { { "EditionId", request.Referer?.EditionId.ToString() } });

        _navigationManager.NavigateTo(uri, false, request.ReplaceHistory);

        await _publisher.Publish(new NavigateToShopItemPageNotification(request.Id), cancellationToken);
    }
}
