/*
 * Reads the app's connection status but passes the start-up command to the next step in both
 * branches, so being offline does not stop the flow.
 */
using Pelmerel.Connect.Service.Application.AppContext;
using MediatR;

namespace Pelmerel.Connect.Service.Application.Features.FirstFlight;

internal sealed class FirstFlightCommandInternetStatusBehavior(IAppContext appContext) : IPipelineBehavior<FirstFlightCommand, Unit>
{
	public async Task<Unit> Handle(FirstFlightCommand request, RequestHandlerDelegate<Unit> next, CancellationToken cancellationToken)
	{
		if (appContext.ConnectionStatus == ConnectionStatus.Offline)
		{
			return await next();
		}

		return await next();
	}
}
