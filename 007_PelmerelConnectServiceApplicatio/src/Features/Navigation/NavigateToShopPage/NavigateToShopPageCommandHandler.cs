/*
 * Routes to the shop page in place, without a forced reload, and lets the caller decide through
 * ReplaceHistory whether the current history entry is overwritten.
 */
using MediatR;
using Microsoft.AspNetCore.Components;

namespace Pelmerel.Connect.Service.Application.Features.Navigation.NavigateToShopPage;

internal sealed class NavigateToShopPageCommandHandler(NavigationManager navigationManager) : IRequestHandler<NavigateToShopPageCommand>
{
    private readonly NavigationManager _navigationManager = navigationManager;

    public Task Handle(NavigateToShopPageCommand request, CancellationToken cancellationToken)
    {
        _navigationManager.NavigateTo("shop", false, request.ReplaceHistory);

        return Task.CompletedTask;
    }
}
