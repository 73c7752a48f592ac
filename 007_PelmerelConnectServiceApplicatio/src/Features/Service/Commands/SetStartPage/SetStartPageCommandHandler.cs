/*
 * Writes the requested start page into the shared settings instance and returns a completed task;
 * saving the change is left to the save behavior around this handler.
 */
using System.Threading;
using System.Threading.Tasks;
using MediatR;
using Microsoft.Extensions.Options;

namespace Pelmerel.Connect.Service.Application.Features.Service.Commands.SetStartPage;

internal sealed class SetStartPageCommandHandler : IRequestHandler<SetStartPageCommand>
{
    private readonly IOptions<Settings> _settings;

    public SetStartPageCommandHandler(IOptions<Settings> settings) => _settings = settings;

    public Task Handle(SetStartPageCommand request, CancellationToken cancellationToken)
    {
        _settings.Value.StartPage = request.StartPageType;

        return Task.CompletedTask;
    }
}
