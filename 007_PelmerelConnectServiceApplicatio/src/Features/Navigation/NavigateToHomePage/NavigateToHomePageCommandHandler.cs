/*
 * Navigates to the relative home route. When the command asks, the current history entry is
 * replaced instead of a new one being pushed.
 */
using MediatR;
using Microsoft.AspNetCore.Components;

namespace Pelmerel.Connect.Service.Application.Features.Navigation.NavigateToHomePage;

internal sealed class NavigateToHomePageCommandHandler : IRequestHandler<NavigateToHomePageCommand>
{
    private readonly NavigationManager _navigationManager;

    public NavigateToHomePageCommandHandler(NavigationManager navigationManager) =>
        _navigationManager = navigationManager;

    public Task Handle(NavigateToHomePageCommand request, CancellationToken cancellationToken)
    {
        // With the default false, a new entry is pushed, so going back returns to the previous
        // page.
        _navigationManager.NavigateTo("home", replace: request.ReplaceHistory);

        return Task.CompletedTask;
    }
}
