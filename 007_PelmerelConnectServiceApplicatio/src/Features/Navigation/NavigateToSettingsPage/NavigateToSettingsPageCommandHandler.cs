/*
 * Routes to the settings page in place without forcing a reload. It always pushes a new history
 * entry, so Back returns to the previous screen.
 */
using MediatR;
using Microsoft.AspNetCore.Components;

namespace Pelmerel.Connect.Service.Application.Features.Navigation.NavigateToSettingsPage;

internal sealed class NavigateToSettingsPageCommandHandler(NavigationManager navigationManager) : IRequestHandler<NavigateToSettingsPageCommand>
{
    private readonly NavigationManager _navigationManager = navigationManager;

    public Task Handle(NavigateToSettingsPageCommand request, CancellationToken cancellationToken)
    {
        _navigationManager.NavigateTo("settings", false, false);

        return Task.CompletedTask;
    }
}
