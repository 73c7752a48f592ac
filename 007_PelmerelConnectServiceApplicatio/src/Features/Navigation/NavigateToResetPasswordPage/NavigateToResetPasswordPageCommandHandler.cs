/*
 * Navigates to the password-reset route, adding the email as a query parameter only when one is
 * given.
 */
using MediatR;
using Microsoft.AspNetCore.Components;

namespace Pelmerel.Connect.Service.Application.Features.Navigation.NavigateToResetPasswordPage;

internal sealed class NavigateToResetPasswordPageCommandHandler : IRequestHandler<NavigateToResetPasswordPageCommand>
{
    private readonly NavigationManager _navigationManager;

    public NavigateToResetPasswordPageCommandHandler(NavigationManager navigationManager) =>
        _navigationManager = navigationManager;

    public Task Handle(NavigateToResetPasswordPageCommand request, CancellationToken cancellationToken)
    {
        string email = System.Web.HttpUtility.UrlEncode(request.Email);

        _navigationManager.NavigateTo(string.IsNullOrWhiteSpace(request.Email)
            ? "account/reset"
            : $"account/reset?email={email}");

        return Task.CompletedTask;
    }
}
