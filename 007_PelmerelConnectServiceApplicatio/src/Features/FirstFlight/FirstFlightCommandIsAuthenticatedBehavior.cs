/*
 * Lets the start-up flow continue only for a signed-in user. Otherwise it opens the sign-in status
 * page and ends the flow without calling next.
 */
using Pelmerel.Connect.Service.Application.Authentication;
using Pelmerel.Connect.Service.Application.Features.Navigation.NavigateToSignInStatusPage;
using Pelmerel.Connect.Shared.Types;
using MediatR;

namespace Pelmerel.Connect.Service.Application.Features.FirstFlight;

internal sealed class FirstFlightCommandIsAuthenticatedBehavior(ISender sender, IApplicationAuthenticationHandler authenticationHandler) : IPipelineBehavior<FirstFlightCommand, Unit>
{
	public async Task<Unit> Handle(FirstFlightCommand request, RequestHandlerDelegate<Unit> next, CancellationToken cancellationToken)
	{
		// A null principal, a null identity and IsAuthenticated false all compare unequal to true,
		// so each counts as not signed in.
		if ((await authenticationHandler.Authenticate(cancellationToken))?.Identity?.IsAuthenticated == true)
		{
			return await next();
		}

		await sender.Send(new NavigateToSignInStatusPageCommand(), cancellationToken);

		return Unit.Value;
	}
}
