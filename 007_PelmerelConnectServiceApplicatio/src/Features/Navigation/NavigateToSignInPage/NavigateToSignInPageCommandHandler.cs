/*
 * Opens the sign-in page. An e-mail that is not null or blank goes into the "email" query
 * parameter, URL-encoded by QueryHelpers. With no e-mail the URI stays "account/sign-in", because
 * an empty dictionary adds nothing.
 */
using Pelmerel.Connect.Service.Application.Features.Navigation;
using MediatR;
using Microsoft.AspNetCore.Components;
using Microsoft.AspNetCore.WebUtilities;

namespace Pelmerel.Connect.Service.Application.Features.Navigation.NavigateToSignInPage;

internal sealed class NavigateToSignInPageCommandHandler(NavigationManager navigationManager) : IRequestHandler<NavigateToSignInPageCommand>
{
    private readonly NavigationManager _navigationManager = navigationManager;

    public Task Handle(NavigateToSignInPageCommand request, CancellationToken cancellationToken)
    {
        var queryString = new Dictionary<string, string>();
        if (!string.IsNullOrWhiteSpace(request.Email))
        {
            queryString.Add("email", request.Email);
        }

        var uri = QueryHelpers.AddQueryString("account/sign-in", queryString);

        // Leaving a non-account page replaces its history entry. Moving within "account/" pushes,
        // so Back still reaches the earlier account page.
        var replace = !_navigationManager.GetCurrentPath().StartsWith("account/");
        _navigationManager.NavigateTo(uri, false, replace);

        return Task.CompletedTask;
    }
}
