/*
 * Navigates to the relative downloads route with default options, so a new history entry is pushed
 * and no forced reload happens. A completed task is returned because nothing is awaited.
 */
using MediatR;
using Microsoft.AspNetCore.Components;

namespace Pelmerel.Connect.Service.Application.Features.Navigation.NavigateToDownloadPage;

internal sealed class NavigateToDownloadPageCommandHandler : IRequestHandler<NavigateToDownloadPageCommand>
{
    private readonly NavigationManager _navigationManager;

    public NavigateToDownloadPageCommandHandler(NavigationManager navigationManager) =>
        _navigationManager = navigationManager;

    public Task Handle(NavigateToDownloadPageCommand request, CancellationToken cancellationToken)
    {
        _navigationManager.NavigateTo("downloads");

        return Task.CompletedTask;
    }
}
