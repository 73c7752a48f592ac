/*
 * Builds the /library URL with an optional ScrollTo parameter and navigates there. The command's
 * reload and history flags pass straight through to NavigationManager.
 */
using MediatR;
using Microsoft.AspNetCore.Components;
using Microsoft.AspNetCore.WebUtilities;

namespace Pelmerel.Connect.Service.Application.Features.Navigation.NavigateToLibraryPage;

internal sealed class NavigateToLibraryPageCommandHandler : IRequestHandler<NavigateToLibraryPageCommand>
{
    private readonly NavigationManager _navigationManager;

    public NavigateToLibraryPageCommandHandler(NavigationManager navigationManager) =>
        _navigationManager = navigationManager;

    public Task Handle(NavigateToLibraryPageCommand request, CancellationToken cancellationToken)
    {
        // The initializer uses the LibraryItemId Add extension, which stores null for Empty.
        // AddQueryString skips null values, so an empty id yields plain "/library" and Value "abc"
        // yields "/library?ScrollTo=abc".
        string url = QueryHelpers.AddQueryString(
            uri: "/library",
            queryString: new Dictionary<string, string?>
            {
                { "ScrollTo", request.ScrollToLibraryItemId },
            });

        _navigationManager.NavigateTo(uri: url, forceLoad: request.ForceReload, replace: request.ReplaceHistory);

        return Task.CompletedTask;
    }
}
