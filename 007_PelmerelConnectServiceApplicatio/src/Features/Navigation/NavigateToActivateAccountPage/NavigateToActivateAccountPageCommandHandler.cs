/*
 * Navigates to account/activate and passes the request's Email as the email query parameter. The
 * navigation call runs synchronously, so the handler returns an already completed task.
 */
using Microsoft.AspNetCore.Components;
using MediatR;

namespace Pelmerel.Connect.Service.Application.Features.Navigation.NavigateToActivateAccountPage;

internal sealed class NavigateToActivateAccountPageCommandHandler(NavigationManager navigationManager) : IRequestHandler<NavigateToActivateAccountPageCommand>
{
	public Task Handle(NavigateToActivateAccountPageCommand request, CancellationToken cancellationToken)
	{
		navigationManager.NavigateTo("account/activate", builder => builder.AddQuery("email", request.Email));

		return Task.CompletedTask;
	}
}
