/*
 * Opens the command's URL through the operating system shell, which hands it to the default
 * handler such as the browser, and returns without waiting.
 */
using System.Diagnostics;
using MediatR;

namespace Pelmerel.Connect.Service.Features.OpenExternalUrl;

internal sealed class OpenExternalUrlCommandHandler : IRequestHandler<OpenExternalUrlCommand>
{
    public Task Handle(OpenExternalUrlCommand request, CancellationToken cancellationToken)
    {
        var processStartInfo = new ProcessStartInfo
        {
            UseShellExecute = true,
            FileName = request.Url.ToString()
        };

        Process.Start(processStartInfo)?.Dispose();

        return Task.CompletedTask;
    }
}
