/*
 * Handles the sign-in status command by going straight to the status page, with no parameters.
 */
using Pelmerel.Connect.Service.Application.Features.Navigation;
using MediatR;
using Microsoft.AspNetCore.Components;

namespace Pelmerel.Connect.Service.Application.Features.Navigation.NavigateToSignInStatusPage;

internal sealed class NavigateToSignInStatusPageCommandHandler(NavigationManager navigationManager) : IRequestHandler<NavigateToSignInStatusPageCommand>
{
    private readonly NavigationManager _navigationManager = navigationManager;

    public Task Handle(NavigateToSignInStatusPageCommand request, CancellationToken cancellationToken)
    {
        // forceLoad true reloads from the server instead of routing in place, and replace true
        // overwrites the current history entry.
        _navigationManager.NavigateTo("account/sign-in-status", true, true);

        return Task.CompletedTask;
    }
}
