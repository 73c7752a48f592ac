/*
 * Handles the update-page command by navigating to the relative "update" route without forcing a
 * full reload.
 */
using System.Threading;
using System.Threading.Tasks;
using MediatR;
using Microsoft.AspNetCore.Components;

namespace Pelmerel.Connect.Service.Application.Features.Navigation.NavigateToUpdatePage;

internal sealed class NavigateToUpdatePageCommandHandler : IRequestHandler<NavigateToUpdatePageCommand>
{
    private readonly NavigationManager _navigationManager;

    public NavigateToUpdatePageCommandHandler(NavigationManager navigationManager)
    {
        _navigationManager = navigationManager;
    }

    public Task Handle(NavigateToUpdatePageCommand request, CancellationToken cancellationToken)
    {
        // The second argument false keeps client-side routing; true replaces the current history
        // entry, so going back skips the page being left.
        _navigationManager.NavigateTo("update", false, true);
        return Task.CompletedTask;
    }
}
