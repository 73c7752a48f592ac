/*
 * Loads the product library before the rest of the flow, so the handler runs with the library
 * loaded; if loading throws, the flow stops here.
 */
using Pelmerel.Connect.Service.Application.Libraries;
using MediatR;

namespace Pelmerel.Connect.Service.Application.Features.FirstFlight;

public sealed class FirstFlightCommandLibraryManagerBehaviour(ILibraryManager libraryManager) : IPipelineBehavior<FirstFlightCommand, Unit>
{
	public async Task<Unit> Handle(
		FirstFlightCommand request,
		RequestHandlerDelegate<Unit> next,
		CancellationToken cancellationToken)
	{
		await libraryManager.Load(cancellationToken).BackendAwait();

		return await next().BackendAwait();
	}
}
