/*
 * Navigates to the search route, putting the command's escaped query into a query-string
 * parameter. A completed task is returned because nothing is awaited.
 */
using MediatR;
using Microsoft.AspNetCore.Components;

namespace Pelmerel.Connect.Service.Application.Features.Navigation.NavigateToSearchResultPage;

internal sealed class NavigateToSearchResultPageCommandHandler : IRequestHandler<NavigateToSearchResultPageCommand>
{
    private readonly NavigationManager _navigationManager;

    public NavigateToSearchResultPageCommandHandler(NavigationManager navigationManager) =>
        _navigationManager = navigationManager;

    public Task Handle(NavigateToSearchResultPageCommand request, CancellationToken cancellationToken)
    {
        // For example "a&b c" becomes "a%26b%20c", so an & cannot split the parameter.
        string query = Uri.EscapeDataString(request.Query);

        _navigationManager.NavigateTo($"search?query={query}");

        return Task.CompletedTask;
    }
}
