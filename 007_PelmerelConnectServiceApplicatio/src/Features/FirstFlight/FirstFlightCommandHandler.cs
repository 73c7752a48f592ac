/*
 * Final step of the start-up flow: it runs once every behavior has called next, and it opens the
 * start page.
 */
using Pelmerel.Connect.Service.Application.Features.Navigation.NavigateToStartPage;
using MediatR;

namespace Pelmerel.Connect.Service.Application.Features.FirstFlight;

internal sealed class FirstFlightCommandHandler(ISender sender) : IRequestHandler<FirstFlightCommand>
{
	public async Task Handle(FirstFlightCommand request, CancellationToken cancellationToken)
	{
		await sender.Send(new NavigateToStartPageCommand(true), cancellationToken);
	}
}
