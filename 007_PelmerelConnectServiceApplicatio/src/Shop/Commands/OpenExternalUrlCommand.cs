/*
 * A MediatR command that opens a URI with the system's default handler through the shell. The
 * handler starts the process and completes at once, without waiting for it.
 */
using System.Diagnostics;
using MediatR;

namespace Pelmerel.Connect.Service.Application.Shop.Commands;

internal sealed record OpenExternalUrlCommand(Uri Uri) : IRequest;

internal sealed class OpenExternalUrlCommandHandler : IRequestHandler<OpenExternalUrlCommand>
{
    public Task Handle(OpenExternalUrlCommand request, CancellationToken cancellationToken)
    {
        var startInfo = new ProcessStartInfo
        {
            UseShellExecute = true,
            FileName = request.Uri.ToString()
        };

        Process.Start(startInfo)?.Dispose();

        return Task.CompletedTask;
    }
}
