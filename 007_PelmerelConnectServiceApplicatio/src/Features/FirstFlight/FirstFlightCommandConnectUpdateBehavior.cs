/*
 * When an update is available, opens the update page and returns without calling next, so the
 * later steps and the handler do not run. Otherwise it passes the command on.
 */
using Pelmerel.Connect.Service.Application.Features.ConnectUpdate;
using Pelmerel.Connect.Service.Application.Features.Navigation.NavigateToUpdatePage;
using MediatR;

namespace Pelmerel.Connect.Service.Application.Features.FirstFlight;

internal sealed class FirstFlightCommandConnectUpdateBehavior(ConnectUpdate.ConnectUpdate connectUpdate, ISender sender) : IPipelineBehavior<FirstFlightCommand, Unit>
{
	public async Task<Unit> Handle(FirstFlightCommand request, RequestHandlerDelegate<Unit> next, CancellationToken cancellationToken)
	{
		if (!await connectUpdate.IsAvailable(cancellationToken))
		{
			return await next();
		}

		await sender.Send(new NavigateToUpdatePageCommand(), cancellationToken);

		return Unit.Value;
	}
}
