/*
 * Stores the requested theme on the shared settings instance and completes at once; the pipeline's
 * save behavior, not this handler, writes the change to disk.
 */
using System.Threading;
using System.Threading.Tasks;
using MediatR;
using Microsoft.Extensions.Options;

namespace Pelmerel.Connect.Service.Application.Features.Service.Commands.SetTheme;

internal sealed class SetThemeCommandHandler : IRequestHandler<SetThemeCommand>
{
    private readonly IOptions<Settings> _settings;

    public SetThemeCommandHandler(IOptions<Settings> settings) => _settings = settings;

    public Task Handle(SetThemeCommand request, CancellationToken cancellationToken)
    {
        _settings.Value.Theme = request.Theme;

        return Task.CompletedTask;
    }
}
