/*
 * Wraps any request that returns Unit so that the current page is reloaded in place once the rest
 * of the pipeline and the handler have finished.
 */
using System.Threading;
using System.Threading.Tasks;
using MediatR;
using Microsoft.AspNetCore.Components;

namespace Pelmerel.Connect.Service.Application.Features.Navigation;

/// <summary>
/// Create pipeline behavior which reloads the current page after a successful request.
/// </summary>
internal sealed class GenericReloadCurrentPagePipelineBehavior<TRequest> : IPipelineBehavior<TRequest, Unit>
    where TRequest : IRequest
{
    private readonly NavigationManager _navigationManager;

    public GenericReloadCurrentPagePipelineBehavior(NavigationManager navigationManager)
    {
        _navigationManager = navigationManager;
    }

    public async Task<Unit> Handle(TRequest request, RequestHandlerDelegate<Unit> next,
        CancellationToken cancellationToken)
    {
        // If the handler throws, the exception propagates and the reload is skipped.
        await next();

        // Reload the current page without adding a new history entry
        _navigationManager.NavigateTo(_navigationManager.Uri, true, true);

        return Unit.Value;
    }
}
