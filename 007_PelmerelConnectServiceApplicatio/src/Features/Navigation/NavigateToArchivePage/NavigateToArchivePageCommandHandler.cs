/*
 * Navigates to /archive. The leading slash resolves against the host root, unlike the relative
 * routes of the home, download and search handlers. A completed task is returned because nothing
 * is awaited.
 */
using MediatR;
using Microsoft.AspNetCore.Components;

namespace Pelmerel.Connect.Service.Application.Features.Navigation.NavigateToArchivePage;

internal sealed class NavigateToArchivePageCommandHandler : IRequestHandler<NavigateToArchivePageCommand>
{
    private readonly NavigationManager _navigationManager;

    public NavigateToArchivePageCommandHandler(NavigationManager navigationManager) =>
        _navigationManager = navigationManager;

    public Task Handle(NavigateToArchivePageCommand request, CancellationToken cancellationToken)
    {
        _navigationManager.NavigateTo("/archive");

        return Task.CompletedTask;
    }
}
