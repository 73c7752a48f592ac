/*
 * Pipeline behavior that saves the settings after any command it wraps.
 */
using System.Threading;
using System.Threading.Tasks;
using MediatR;

namespace Pelmerel.Connect.Service.Application.Features.Service.Commands.SaveSettings;

internal sealed class GenericSaveSettingsPipelineBehavior<TRequest> : IPipelineBehavior<TRequest, global::MediatR.Unit>
    where TRequest : notnull, IRequest
{
    private readonly ISender _sender;

    public GenericSaveSettingsPipelineBehavior(ISender sender) => _sender = sender;

    public async Task<global::MediatR.Unit> Handle(
        TRequest request,
        RequestHandlerDelegate<global::MediatR.Unit> next,
        CancellationToken cancellationToken
    )
    {
        // The handler runs first so the save sees its change; if the handler throws, nothing is
        // saved. The result of next is discarded and Unit is returned.
        await next();
        await _sender.Send(new SaveSettingsCommand(), cancellationToken);

        return global::MediatR.Unit.Value;
    }
}
