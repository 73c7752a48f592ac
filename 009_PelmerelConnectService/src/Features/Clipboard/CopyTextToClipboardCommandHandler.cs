/*
 * Puts the command's text on the clipboard of the browser showing the interface, through the
 * browser clipboard service of the current circuit.
 */
using Bromix.Blazor.BrowserAPI;
using MediatR;

namespace Pelmerel.Connect.Service.Features.Clipboard;

internal sealed class CopyTextToClipboardCommandHandler(IClipboardService clipboardService) : IRequestHandler<CopyTextToClipboardCommand>
{
    public async Task Handle(CopyTextToClipboardCommand request, CancellationToken cancellationToken)
    {
        await clipboardService.WriteText(request.Text);
    }
}
