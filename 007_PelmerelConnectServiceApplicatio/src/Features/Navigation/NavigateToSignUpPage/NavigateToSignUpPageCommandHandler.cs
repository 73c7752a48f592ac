/*
 * Sends the user to the sign-up page, adding the e-mail as a URL-encoded "email" query parameter
 * only when it is not null or blank (blank gives plain "account/sign-up").
 */
using Pelmerel.Connect.Service.Application.Features.Navigation;
using MediatR;
using Microsoft.AspNetCore.Components;
using Microsoft.AspNetCore.WebUtilities;

namespace Pelmerel.Connect.Service.Application.Features.Navigation.NavigateToSignUpPage;

internal sealed class NavigateToSignUpPageCommandHandler(NavigationManager navigationManager) : IRequestHandler<NavigateToSignUpPageCommand>
{
    private readonly NavigationManager _navigationManager = navigationManager;

    public Task Handle(NavigateToSignUpPageCommand request, CancellationToken cancellationToken)
    {
        var queryString = new Dictionary<string, string>();
        if (!string.IsNullOrWhiteSpace(request.Email))
        {
            queryString.Add("email", request.Email);
        }

        var uri = QueryHelpers.AddQueryString("account/sign-up", queryString);

        // Replace history only when coming from outside the account area: from "shop" the entry is
        // replaced, while from "account/sign-in" a new one is pushed.
        var replace = !_navigationManager.GetCurrentPath().StartsWith("account/");
        _navigationManager.NavigateTo(uri, false, replace);

        return Task.CompletedTask;
    }
}
